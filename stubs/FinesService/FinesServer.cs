// Working replacement of the fines web service: every endpoint FinesApi calls, under /api/2/ (see README).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace FinesService
{
    /// <summary>
    /// The service: fines come from fines.json (the state register); phones, identified by their
    /// DeviceSecret header, keep their documents, push token, marks and transactions in memory.
    /// </summary>
    public class FinesServer
    {
        private static readonly string[] Statuses = { "Unknown", "NotPaid", "Paid", "Redeemed" };
        private static readonly JsonSerializerOptions Output = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        private readonly object _lock = new object();
        private readonly JsonObject _moneta;
        private readonly List<JsonObject> _fines;
        private readonly Dictionary<string, Phone> _phones = new Dictionary<string, Phone>();
        private readonly Dictionary<long, Transaction> _transactions = new Dictionary<long, Transaction>();

        public static void Main(string[] args)
        {
            var i = Array.IndexOf(args, "--urls");
            Start(i >= 0 && i + 1 < args.Length ? args[i + 1] : "http://127.0.0.1:5080").WaitForShutdown();
        }

        /// <summary>
        /// Starts a service with a fresh state at the given address, e.g. "http://127.0.0.1:5080".
        /// </summary>
        public static WebApplication Start(string url)
        {
            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.WebHost.UseUrls(url);
            var app = builder.Build();
            new FinesServer(Path.Combine(AppContext.BaseDirectory, "fines.json")).Map(app.MapGroup("/api/2"));
            app.Start();
            return app;
        }

        private FinesServer(string dataFile)
        {
            var data = JsonNode.Parse(File.ReadAllText(dataFile));
            _moneta = data["moneta"].AsObject();
            _fines = data["fines"].AsArray().Select(n => n.AsObject()).ToList();
            // Dates are kept as days before today, so discounts and deadlines stay current.
            foreach (var fine in _fines)
            {
                var fined = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified).AddDays(-(int)fine["finedDaysAgo"]).AddHours(10);
                fine["finedDate"] = fined;
                if (fine["offenseDaysAgo"] != null)
                    fine["offenseDate"] = fined.Date.AddDays((int)fine["finedDaysAgo"] - (int)fine["offenseDaysAgo"]).AddHours(9);
                // The discount holds for 20 days after the decision.
                if (fine["discountedAmount"] != null)
                    fine["discountExpiryDate"] = fined.AddDays(20);
                fine.Remove("finedDaysAgo");
                fine.Remove("offenseDaysAgo");
            }
        }

        private void Map(RouteGroupBuilder api)
        {
            Handle(api, "POST", "vehicles/set", c => { c.Phone.Vehicles = c.List("passportNumbers").Select(p => p.Split('*')[0]).ToArray(); return null; });
            Handle(api, "POST", "vehicles/clear", c => { c.Phone.Vehicles = new string[0]; return null; });
            // The app sends a licence number as typed, with or without the spaces between its groups.
            Handle(api, "POST", "drivers/set", c => { c.Phone.Licences = c.List("licenseNumbers").Select(n => n.Replace(" ", "")).ToArray(); return null; });
            Handle(api, "POST", "drivers/clear", c => { c.Phone.Licences = new string[0]; return null; });
            Handle(api, "POST", "device/set_token", c =>
            {
                c.Phone.PushToken = c.Get("token");
                c.Phone.PushTokenType = c.Get("type");
                return null;
            });

            Handle(api, "GET", "fines", c => new JsonObject
            {
                ["fines"] = new JsonArray(_fines.Where(f => c.Phone.Sees(f)).Select(f => (JsonNode)ForPhone(f, c)).ToArray())
            });
            Handle(api, "GET", "fines/get_photos", c => Photos(FindFine(c.Long("fineId")), c.Root));
            Handle(api, "POST", "fines/add", c =>
            {
                var number = c.Get("statementNumber");
                var fine = _fines.FirstOrDefault(f => (string)f["statementNumber"] == number);
                if (fine == null)
                    return null;
                c.Phone.Added.Add((long)fine["id"]);
                return new JsonObject { ["fine"] = ForPhone(fine, c) };
            });
            Handle(api, "POST", "fines/{id}/mark", c =>
            {
                var status = c.Get("status");
                if (!status.Split(',').All(s => Statuses.Contains(s.Trim())))
                    throw new ServiceError(0, "unknown status " + status);
                FindFine(c.Long("id"));
                c.Phone.Marks[c.Long("id")] = status;
                return null;
            });

            Handle(api, "POST", "transaction/new", c =>
            {
                var t = NewTransaction(c.Phone, c.List("fineIds").Select(long.Parse).ToArray(), c.Optional("discounts") == "1");
                return new JsonObject
                {
                    ["transactionId"] = t.Id,
                    ["feeAmount"] = t.Fee,
                    ["discountAmount"] = t.Discount,
                    ["totalAmount"] = t.Total,
                    ["suggestionPayerName"] = c.Phone.PayerName,
                    ["monetaAccountId"] = (string)_moneta["accountId"],
                    ["monetaAccountCurrencyCode"] = (string)_moneta["currencyCode"],
                    ["monetaPaymentIds"] = (string)_moneta["paymentIds"],
                    ["monetaSignature"] = Signature(t)
                };
            });
            Handle(api, "GET", "transaction/state", c =>
            {
                var t = Own(c);
                return new JsonObject
                {
                    ["state"] = t.PayState == "Paid" ? "Paid" : t.Payable.Length == 0 ? "NotAvailableToPay" : "ReadyToPay",
                    ["totalAmount"] = t.Total,
                    ["feeAmount"] = t.Fee,
                    ["discountAmount"] = t.Discount,
                    ["monetaSignature"] = Signature(t),
                    ["unabledFines"] = Json(t.Unabled),
                    ["paidFines"] = Json(t.Paid),
                    ["discountedFines"] = Json(t.Discounted.Keys),
                    ["discountedAmounts"] = Json(t.Discounted.Values)
                };
            });
            Handle(api, "GET", "transaction/pay_state", c =>
            {
                var t = Own(c);
                return new JsonObject
                {
                    ["state"] = t.PayState,
                    ["errorDescription"] = t.ErrorDescription,
                    ["persistentCardError"] = t.PersistentCardError
                };
            });
            Handle(api, "POST", "transaction/set", c =>
            {
                Payable(Own(c));
                c.Phone.PayerName = c.Get("payerName").Trim();
                return null;
            });
            Handle(api, "POST", "transaction/create_invoice", c =>
            {
                var t = Attempt(Payable(Own(c)));
                t.InvoiceId = (900000000 + t.Id).ToString(CultureInfo.InvariantCulture);
                return new JsonObject { ["invoiceId"] = t.InvoiceId };
            });
            Handle(api, "POST", "transaction/pay_with_token", c =>
            {
                var t = Payable(Own(c));
                var token = c.Get("cardToken");
                if (!c.Phone.CardTokens.Contains(token))
                    throw new ServiceError(0, "unknown card token");
                Attempt(t).CardToken = token;
                return null;
            });
            Handle(api, "POST", "transaction/restore", c => { Attempt(Payable(Own(c))); return null; });
            Handle(api, "POST", "transaction/store_card", c =>
            {
                var t = Own(c);
                if (t.PayState != "Paid" || t.InvoiceId == null || t.CardToken != null)
                    throw new ServiceError(0, "a card is stored only from a paid payment form with an invoice");
                var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
                c.Phone.CardTokens.Add(token);
                return new JsonObject { ["cardName"] = "Card *" + t.InvoiceId.Substring(t.InvoiceId.Length - 4), ["cardToken"] = token };
            });
            Handle(api, "POST", "transaction/request_bill", c =>
            {
                var t = Own(c);
                if (t.PayState != "Paid")
                    throw new ServiceError(0, "the transaction is not paid");
                if (!c.Get("email").Contains('@'))
                    throw new ServiceError(0, "invalid email");
                return null;
            });

            // For tests and tries only: stands for the payment provider's verdict on a payment.
            Handle(api, "POST", "test/set_pay_state", c =>
            {
                if (!_transactions.TryGetValue(c.Long("transactionId"), out var t))
                    throw new ServiceError(0, "unknown transaction");
                var state = c.Get("state");
                if (state != "Paid" && state != "Error")
                    throw new ServiceError(0, "state must be Paid or Error");
                Payable(t).PayState = state;
                t.ErrorDescription = state == "Error" ? c.Optional("errorDescription") : null;
                t.PersistentCardError = state == "Error" && t.CardToken != null && c.Optional("persistentCardError") == "1";
                if (state == "Paid")
                {
                    foreach (var fine in t.Payable.Select(FindFine))
                    {
                        fine["status"] = "Paid";
                        fine["canPay"] = false;
                        fine["paymentDetails"] = new JsonObject
                        {
                            ["providerName"] = (string)_moneta["providerName"],
                            ["supportPhoneNumber"] = (string)_moneta["supportPhoneNumber"],
                            ["providerTransactionId"] = t.InvoiceId,
                            ["transactionId"] = t.Id
                        };
                    }
                }
                return null;
            });

            api.MapGet("photos/{name}", (string name) =>
            {
                lock (_lock)
                {
                    if (!_fines.Any(f => (f["photos"]?["urls"] as JsonArray)?.Any(u => (string)u == name) == true))
                        return Results.NotFound();
                }
                return Results.Bytes(Bitmap(name), "image/bmp");
            });
        }

        /// <summary>
        /// Totals follow the fines chosen: a fine is payable when the register has it unpaid and
        /// payable and the phone sees it; a live discount replaces its amount; the fee is 2% of the
        /// fines' sum, at least 30.00, and nothing when no fine is payable.
        /// </summary>
        private Transaction NewTransaction(Phone phone, long[] fineIds, bool discounts)
        {
            var t = new Transaction { Id = _transactions.Count + 1, Owner = phone };
            var payable = new List<long>();
            var sum = 0m;
            foreach (var id in fineIds.Distinct())
            {
                var fine = _fines.FirstOrDefault(f => (long)f["id"] == id);
                if (fine == null || !phone.Sees(fine) || (string)fine["status"] != "NotPaid" || !(bool)fine["canPay"])
                {
                    t.Unabled.Add(id);
                    if (fine != null && ((string)fine["status"] == "Paid" || (string)fine["status"] == "Redeemed"))
                        t.Paid.Add(id);
                    continue;
                }
                payable.Add(id);
                var amount = (decimal)fine["amount"];
                if (discounts && fine["discountedAmount"] != null && (DateTime)fine["discountExpiryDate"] > DateTime.Now)
                {
                    t.Discounted[id] = (decimal)fine["discountedAmount"];
                    t.Discount += amount - t.Discounted[id];
                    amount = t.Discounted[id];
                }
                sum += amount;
            }
            t.Payable = payable.ToArray();
            t.Fee = payable.Count == 0 ? 0m : Math.Max(Math.Round(sum * 0.02m, 2), 30m);
            t.Total = sum + t.Fee;
            _transactions[t.Id] = t;
            return t;
        }

        private Transaction Own(Call c)
        {
            if (!_transactions.TryGetValue(c.Long("transactionId"), out var t) || t.Owner != c.Phone)
                throw new ServiceError(0, "unknown transaction");
            return t;
        }

        private static Transaction Payable(Transaction t)
        {
            if (t.PayState == "Paid")
                throw new ServiceError(0, "the transaction is paid already");
            if (t.Payable.Length == 0)
                throw new ServiceError(1, "no fine of the transaction can be paid in the state payment system");
            return t;
        }

        /// <summary>
        /// A new payment attempt: the provider's verdict is pending again.
        /// </summary>
        private static Transaction Attempt(Transaction t)
        {
            t.PayState = "InProgress";
            t.ErrorDescription = null;
            t.PersistentCardError = false;
            t.CardToken = null;
            return t;
        }

        private string Signature(Transaction t)
        {
            var text = (string)_moneta["accountId"] + t.Id + t.Total.ToString("0.00", CultureInfo.InvariantCulture)
                + (string)_moneta["currencyCode"] + "0" + (string)_moneta["integrityCode"];
            return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(text))).ToLowerInvariant();
        }

        private JsonObject FindFine(long id)
        {
            return _fines.FirstOrDefault(f => (long)f["id"] == id) ?? throw new ServiceError(0, "unknown fine " + id);
        }

        /// <summary>
        /// The register's fine as this phone sees it: its own mark as the status, photo URLs on
        /// this service, and no vehicle passport or licence number that the phone has not set (a
        /// fine it sees only because it added it comes with neither).
        /// </summary>
        private static JsonObject ForPhone(JsonObject fine, Call c)
        {
            var result = fine.DeepClone().AsObject();
            if (!c.Phone.Vehicles.Contains((string)fine["vehiclePassport"]))
                result.Remove("vehiclePassport");
            if (!c.Phone.Licences.Contains((string)fine["licenseNumber"]))
                result.Remove("licenseNumber");
            if (c.Phone.Marks.TryGetValue((long)fine["id"], out var mark))
                result["status"] = mark;
            if (fine["photos"] != null)
                result["photos"] = Photos(fine, c.Root);
            return result;
        }

        private static JsonObject Photos(JsonObject fine, string root)
        {
            var urls = fine["photos"]?["urls"] as JsonArray ?? new JsonArray();
            return new JsonObject
            {
                ["state"] = (string)fine["photos"]?["state"] ?? "NotAvailable",
                ["urls"] = new JsonArray(urls.Select(u => (JsonNode)(root + "photos/" + (string)u)).ToArray())
            };
        }

        private static JsonArray Json<T>(IEnumerable<T> values)
        {
            return new JsonArray(values.Select(v => JsonValue.Create(v)).ToArray<JsonNode>());
        }

        /// <summary>
        /// A 16x12 bitmap of one colour taken from the photo's name.
        /// </summary>
        private static byte[] Bitmap(string name)
        {
            var bytes = new byte[54 + 16 * 12 * 3];
            var colour = MD5.HashData(Encoding.UTF8.GetBytes(name));
            void Put(int at, int value) => BitConverter.GetBytes(value).CopyTo(bytes, at);
            bytes[0] = (byte)'B';
            bytes[1] = (byte)'M';
            Put(2, bytes.Length);
            Put(10, 54);
            Put(14, 40);
            Put(18, 16);
            Put(22, 12);
            Put(26, 1 | 24 << 16);
            for (var i = 54; i < bytes.Length; i++)
                bytes[i] = colour[i % 3];
            return bytes;
        }

        /// <summary>
        /// Runs an endpoint under the state lock and writes its reply with "success": true, or
        /// "errors": [{code, message}] when it fails.
        /// </summary>
        private void Handle(RouteGroupBuilder api, string verb, string path, Func<Call, JsonObject> action)
        {
            api.MapMethods(path, new[] { verb }, async (HttpContext context) =>
            {
                var body = await new StreamReader(context.Request.Body).ReadToEndAsync();
                JsonObject reply;
                try
                {
                    lock (_lock)
                        reply = action(new Call(this, context, body)) ?? new JsonObject();
                    reply["success"] = true;
                }
                catch (Exception e) when (e is ServiceError || e is FormatException || e is OverflowException)
                {
                    reply = new JsonObject
                    {
                        ["errors"] = new JsonArray(new JsonObject { ["code"] = (e as ServiceError)?.Code ?? 0, ["message"] = e.Message })
                    };
                    context.Response.StatusCode = 400;
                }
                context.Response.ContentType = "application/json; charset=utf-8";
                await context.Response.WriteAsync(reply.ToJsonString(Output));
            });
        }

        /// <summary>
        /// One request: its parameters (query, k=v body, route) and its phone.
        /// </summary>
        private class Call
        {
            private readonly Dictionary<string, string> _parameters = new Dictionary<string, string>();
            private readonly FinesServer _server;
            private readonly string _secret;

            public Call(FinesServer server, HttpContext context, string body)
            {
                _server = server;
                _secret = context.Request.Headers["DeviceSecret"];
                Root = $"{context.Request.Scheme}://{context.Request.Host}/api/2/";
                foreach (var q in context.Request.Query)
                    _parameters[q.Key] = q.Value;
                foreach (var pair in body.Split('&', StringSplitOptions.RemoveEmptyEntries))
                {
                    var kv = pair.Split('=', 2);
                    _parameters[Uri.UnescapeDataString(kv[0])] = kv.Length < 2 ? "" : Uri.UnescapeDataString(kv[1].Replace('+', ' '));
                }
                foreach (var r in context.Request.RouteValues)
                    _parameters[r.Key] = r.Value?.ToString();
            }

            public string Root { get; }

            public Phone Phone
            {
                get
                {
                    if (string.IsNullOrEmpty(_secret))
                        throw new ServiceError(0, "DeviceSecret header is missing");
                    if (!_server._phones.TryGetValue(_secret, out var phone))
                        _server._phones[_secret] = phone = new Phone();
                    return phone;
                }
            }

            public string Optional(string key)
            {
                return _parameters.TryGetValue(key, out var value) ? value : null;
            }

            public string Get(string key)
            {
                var value = Optional(key);
                if (string.IsNullOrWhiteSpace(value))
                    throw new ServiceError(0, key + " is required");
                return value;
            }

            public long Long(string key)
            {
                return long.Parse(Get(key), CultureInfo.InvariantCulture);
            }

            public string[] List(string key)
            {
                return Get(key).Split(',').Select(v => v.Trim()).Where(v => v.Length > 0).ToArray();
            }
        }

        private class Phone
        {
            public string[] Vehicles = new string[0];
            public string[] Licences = new string[0];
            public readonly HashSet<long> Added = new HashSet<long>();
            public readonly Dictionary<long, string> Marks = new Dictionary<long, string>();
            public readonly HashSet<string> CardTokens = new HashSet<string>();
            public string PushToken;
            public string PushTokenType;
            public string PayerName;

            /// <summary>
            /// A phone sees the fines of the vehicle passports and licences it set, and those it added.
            /// </summary>
            public bool Sees(JsonObject fine)
            {
                return Vehicles.Contains((string)fine["vehiclePassport"]) || Licences.Contains((string)fine["licenseNumber"])
                    || Added.Contains((long)fine["id"]);
            }
        }

        private class Transaction
        {
            public long Id;
            public Phone Owner;
            public long[] Payable;
            public readonly List<long> Unabled = new List<long>();
            public readonly List<long> Paid = new List<long>();
            public readonly Dictionary<long, decimal> Discounted = new Dictionary<long, decimal>();
            public decimal Fee;
            public decimal Discount;
            public decimal Total;
            public string InvoiceId;
            public string CardToken;
            public string PayState = "InProgress";
            public string ErrorDescription;
            public bool PersistentCardError;
        }

        private class ServiceError : Exception
        {
            public ServiceError(int code, string message) : base(message)
            {
                Code = code;
            }

            public int Code { get; }
        }
    }
}
