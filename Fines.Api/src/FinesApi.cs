/*
 * Client for the fines HTTP service. Each public method names an endpoint, packs its arguments
 * into string pairs and hands a JSON converter to SendRequest, which does all transport, logging
 * and error mapping. SendRequest sends GET arguments as a query string and POST arguments as a
 * form-style body, and attaches the device secret. It calls the converter only once the reply is a
 * JSON object with no "errors" entry and a true "success" flag. Server, network and parse failures
 * reach callers as an ApiException, so converters cast fields freely and a missing required field
 * becomes UnknownError. ParseFine and ParsePhotos turn server JSON into the shared data models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Fines.Data.Models;
using Newtonsoft.Json;
using Fines.Api.Models;
using Newtonsoft.Json.Linq;
using Fines.Common.Platforms;
using MvvmCross.Platform;

namespace Fines.Api
{
    public class FinesApi : IFinesApi
    {
        /// <summary>
        /// Supplies the DeviceSecret header and the push token type, and is asked again on every
        /// request rather than cached.
        /// </summary>
        private readonly IDevice _device;

        public FinesApi(IDevice device)
        {
            _device = device;
        }

        /// <summary>
        /// The service's root address: a setting that the phone stand-in and the tests point at the
        /// local FinesService.
        /// </summary>
        public static string ApiRoot { get; set; } = Fines.Common.Clients.Api.ApiEndpoints.DefaultRoot;

		public async Task<Fine[]> GetFinesAsync()
		{
            // Expects a "fines" array. If it is absent, the cast yields null, Select throws and
            // SendRequest reports UnknownError. One malformed fine fails the whole list.
            return await SendRequest("fines", HttpMethod.Get, null, json => ((JArray)json["fines"]).Select(ParseFine).ToArray());
		}

        public async Task<FinePhotos> GetFinePhotosAsync(long fineId)
        {
            // ParsePhotos is applied to the whole reply, so the root object itself must carry
            // "state" and "urls".
            return await SendRequest("fines/get_photos", HttpMethod.Get, new Dictionary<string, string>
            {
                {"fineId", fineId.ToString()}
            }, ParsePhotos);
        }

        public async Task<Fine> AddFineAsync(string statementNumber)
        {
			return await SendRequest("fines/add", HttpMethod.Post, new Dictionary<string, string>
			{
                {"statementNumber", statementNumber}
            }, json =>
            {
                // A reply that passes the success check but has no "fine" object yields null
                // rather than an error, so callers must check the result for null.
                var fine = json["fine"];
                if (fine != null && fine.Type == JTokenType.Object)
                    return ParseFine(fine);
                return null;
            });
        }

        public async Task MarkFineAsync(long fineId, FineStatus newStatus)
        {
	        // The id goes in the path and the status as its enum member name. The returned flag is
	        // discarded, since SendRequest has already rejected a false "success".
	        await SendRequest($"fines/{fineId}/mark", HttpMethod.Post, new Dictionary<string, string>
			{
                {"status", newStatus.ToString()}
	        }, json => (bool)json["success"]);
        }

        public async Task SetAutosAsync(Auto[] autos)
        {
            // An empty array goes to the clear endpoint with no parameters. autos must not be
            // null, because Length is read before any request is built.
            if (autos.Length == 0)
            {
                await SendRequest("vehicles/clear", HttpMethod.Post, null, json => (bool)json["success"]);
            }
            else
            {
                // Each auto becomes its passport number, followed by "*" and the plate when a
                // plate is set, all comma-joined. For example, passport AB1 with plate X7 and CD2
                // with no plate give "AB1*X7,CD2" before escaping.
                await SendRequest("vehicles/set", HttpMethod.Post, new Dictionary<string, string>
                    {
                        {"passportNumbers", string.Join(",", autos.Select(a => string.IsNullOrEmpty(a.PlateNumber) ? a.PassportNumber : a.PassportNumber+"*"+a.PlateNumber))}
                    }, json => (bool)json["success"]);
            }
        }

        public async Task SetDriversAsync(Driver[] drivers)
        {
            // Mirrors SetAutosAsync: no drivers clears the list, otherwise the license numbers are
            // sent comma-joined.
            if (drivers.Length == 0)
            {
                await SendRequest("drivers/clear", HttpMethod.Post, null, json => (bool)json["success"]);
            }
            else
            {
                await SendRequest("drivers/set", HttpMethod.Post, new Dictionary<string, string>
                    {
                        {"licenseNumbers", string.Join(",", drivers.Select(d => d.LicenseNumber))}
                    }, json => (bool)json["success"]);
            }
        }

        public async Task SetPushTokenAsync(string token)
        {
            await SendRequest("device/set_token", HttpMethod.Post, new Dictionary<string, string>
            {
                {"token", token},
                {"type",  _device.PushTokenType}
            }, json => (bool)json["success"]);
        }

        public async Task<CreateTransactionResult> CreateTransactionAsync(long[] fineIds)
        {
            // Fine ids are sent comma-joined and "discounts" is always "1". Numeric fields use
            // hard casts, so a missing one fails the call with UnknownError, while missing string
            // fields become null.
            return await SendRequest("transaction/new", HttpMethod.Post, new Dictionary<string, string>
            {
                { "fineIds", string.Join(",", fineIds) },
                { "discounts", 1.ToString() }
            }, json => 
                new CreateTransactionResult((long) json["transactionId"], (decimal) json["feeAmount"] , (decimal) json["discountAmount"] , (decimal) json["totalAmount"], (string) json["suggestionPayerName"], (string) json["monetaAccountId"], (string) json["monetaAccountCurrencyCode"], (string) json["monetaPaymentIds"], (string) json["monetaSignature"]));
        }

        public async Task<TransactionStateResult> GetTransactionStateAsync(long transactionId)
        {
            return await SendRequest("transaction/state", HttpMethod.Get, new Dictionary<string, string>
            {
                {"transactionId", transactionId.ToString()}
            }, json =>
            {
                // Ids and amounts arrive as two parallel arrays and are paired by index: ids [10,
                // 11] with amounts [250, 300] give (10, 250) and (11, 300). An amounts array
                // shorter than the ids fails the call, and extra amounts are ignored.
                var discountedFineIds = ((JArray) json["discountedFines"]).Select(i => (long) i).ToArray();
                var discountedFineAmounts = ((JArray)json["discountedAmounts"]).Select(i => (decimal)i).ToArray();

                // The state string must name a TransactionState member exactly, or Enum.Parse
                // throws and the call fails with UnknownError.
                return new TransactionStateResult(
                    (TransactionState) Enum.Parse(typeof (TransactionState), (string) json["state"]),
                    (decimal) json["totalAmount"],
                    (decimal) json["feeAmount"],
                    (decimal) json["discountAmount"],
                    (string) json["monetaSignature"],
                    ((JArray)json["unabledFines"]).Select(i => (long)i).ToArray(),
                    ((JArray)json["paidFines"]).Select(i => (long)i).ToArray(),
                    discountedFineIds
                        .Select((id, i) => new DiscountedFine(id, discountedFineAmounts[i]))
                        .ToArray()
                );
            });
        }

        public async Task<TransactionPayStateResult> GetTransactionPayStateAsync(long transactionId)
        {
            return await SendRequest("transaction/pay_state", HttpMethod.Get, new Dictionary<string, string>
            {
                {"transactionId", transactionId.ToString()}
            }, json =>
            {
                // persistentCardError is a hard bool cast, so the field is required.
                // errorDescription may be absent and then becomes null.
                return new TransactionPayStateResult(
                        (TransactionPayState) Enum.Parse(typeof (TransactionPayState), (string) json["state"]),
                        (string) json["errorDescription"],
                        (bool) json["persistentCardError"]
                    );
            });
        }

        public async Task SetTransactionPayerNameAsync(long transactionId, string payerName)
        {
            await SendRequest("transaction/set", HttpMethod.Post, new Dictionary<string, string>
            {
                {"transactionId", transactionId.ToString()},
                {"payerName", payerName}
            }, json => (bool)json["success"]);
        }

        public async Task RequestBillAsync(long transactionId, string email)
        {
            await SendRequest("transaction/request_bill", HttpMethod.Post, new Dictionary<string, string>
            {
                {"transactionId", transactionId.ToString()},
                {"email", email}
            }, json => (bool)json["success"]);
        }

        public async Task<string> CreateInvoiceAsync(long transactionId)
        {
           return await SendRequest("transaction/create_invoice", HttpMethod.Post, new Dictionary<string, string>
            {
                { "transactionId", transactionId.ToString() }
            }, json => (string)json["invoiceId"]);
        }

        public async Task<StoreCardResult> StoreCardAsync(long transactionId)
        {
            return await SendRequest("transaction/store_card", HttpMethod.Post, new Dictionary<string, string>
            {
                { "transactionId", transactionId.ToString() }
            }, json => new StoreCardResult((string)json["cardName"], (string)json["cardToken"]));
        }

        public async Task PayWithTokenAsync(long transactionId, string paymentToken)
        {
            // paymentToken is sent as "cardToken", the same name under which StoreCardAsync reads
            // the token it returns.
            await SendRequest("transaction/pay_with_token", HttpMethod.Post, new Dictionary<string, string>
            {
                { "transactionId", transactionId.ToString() },
                { "cardToken", paymentToken }
            }, json => (bool)json["success"]);
        }

        public async Task RestoreTransactionAsync(long transactionId)
        {
            await SendRequest("transaction/restore", HttpMethod.Post, new Dictionary<string, string>
            {
                { "transactionId", transactionId.ToString() }
            }, json => (bool)json["success"]);
        }

        /// <summary>
        /// Shared transport for every endpoint. The converter sees the root JSON object only after
        /// the success checks pass, and its return value becomes the method's result.
        /// </summary>
        private async Task<T> SendRequest<T> (string methodName, HttpMethod type, IDictionary<string, string> parameters, Func<JObject, T> converter)
        {
            string body = null;

            if (parameters != null)
            {
                // Values are escaped but keys are not, so "a b" is sent as "a%20b". A null value
                // throws here, before the try block, so it is not turned into an ApiException.
                body = string.Join("&", parameters.Select(p => p.Key + "=" + Uri.EscapeDataString(p.Value.ToString())));
            }

            var client = new HttpClient();
            // No separator is inserted, so ApiRoot must end with a slash. For GET the encoded
            // pairs become the query string, and for POST they become the body.
            var url = ApiRoot + methodName + ((type == HttpMethod.Get && body != null) ? "?" + body : "");
            var request = new HttpRequestMessage(type, url);
            var deviceSecret = _device.GetSecret();
            // Every request, GET or POST, carries the device secret in this header.
            request.Headers.Add("DeviceSecret", deviceSecret);
            var requestBody = type == HttpMethod.Get ? null : body;
            if (requestBody != null)
                request.Content = new StringContent(requestBody);
            Mvx.Trace("API request: {0}{1}", url,
                requestBody == null ? "" : "\nBody:\n" + requestBody);

			try
			{
                // The send and the read run on the thread pool, and ConfigureAwait(false) lets
                // parsing and the converter continue off the caller's synchronization context.
                var responseContent = await Task.Run(async () =>
                {
                    var response = await client.SendAsync(request);
                    return await response.Content.ReadAsStringAsync();
                }).ConfigureAwait(false);

                var json = JToken.Parse(responseContent);
                Mvx.Trace("API response:\n{0}", json.ToString(Formatting.Indented));

                // A reply that parses but is not an object, such as a bare array, is rejected as
                // UnknownError.
                var rootObject = json as JObject;
                if (rootObject == null)
                    throw new ApiException(ApiError.UnknownError);

                if (rootObject["errors"] != null)
                {
                    // Only the first error's code is used, cast straight to ApiError. A code with
                    // no enum member still passes through as its number, so 7 gives an ApiError
                    // printed as "7". A non-numeric code fails int.Parse and ends as UnknownError.
                    throw new ApiException((ApiError)int.Parse((string)json["errors"][0]["code"]));
                }
                // "success" must be true even when no errors are listed.
                if (!rootObject.Value<bool>("success"))
                {
                    throw new ApiException(ApiError.UnknownError);
                }

                return converter(rootObject);
			}
            catch (ApiException)
			{
                // ApiExceptions raised above are rethrown untouched; without this clause the
                // general catch below would rewrap them as UnknownError.
                throw;
			}
			catch (HttpRequestException e)
            {
                // Transport failures map to NetworkError and keep the cause as the inner
                // exception.
                throw new ApiException(ApiError.NetworkError, e);
			}
            catch (WebException e)
            {
                Mvx.Trace(e.ToString());
                throw new ApiException(ApiError.NetworkError, e);
            }
            catch (Exception e)
			{
                // Anything else is logged as an error and reported as UnknownError, including
                // invalid JSON and converter casts that fail on missing or mistyped fields.
                Mvx.Error(e.ToString());
                throw new ApiException(ApiError.UnknownError, e);
			}
        }

        private static Fine ParseFine(JToken fineJson)
        {
            // paymentDetails is optional; when it is absent or not an object, all four payment
            // fields are null.
            var paymentDetails = fineJson["paymentDetails"] as JObject;

            // Hard casts make id, amount, finedDate, location lat and lng, status and canPay
            // required, and one missing value fails the whole reply. location itself must exist,
            // because its text is read through it. Nullable casts let offenseDate,
            // discountedAmount and discountExpiryDate be absent.
            return new Fine(
                (long)fineJson["id"],
                (string)fineJson["statementNumber"],
                (decimal)fineJson["amount"],
				(DateTime)fineJson["finedDate"],
                (DateTime?)fineJson["offenseDate"],
                (string)fineJson["description"],
                (string)fineJson["shortDescription"],
                (string)fineJson["articleNumber"],
				(string)fineJson["location"]["text"],
                (decimal)fineJson["location"]["lat"],
                (decimal)fineJson["location"]["lng"],
                (FineStatus)Enum.Parse(typeof(FineStatus), (string)fineJson["status"]),
                (string)fineJson["vehiclePassport"],
                (string)fineJson["licenseNumber"],
                (bool)fineJson["canPay"],
                paymentDetails == null ? null : (string)paymentDetails["providerName"],
                paymentDetails == null ? null : (string)paymentDetails["supportPhoneNumber"],
                paymentDetails == null ? null : (string)paymentDetails["providerTransactionId"],
                paymentDetails == null ? null : (long?)paymentDetails["transactionId"],
                (decimal?)fineJson["discountedAmount"],
                (DateTime?)fineJson["discountExpiryDate"],
                (string)fineJson["policeDepartment"],
                ParsePhotos(fineJson["photos"] as JObject)
            );
        }

        private static FinePhotos ParsePhotos(JObject photosObj)
        {
            // Absent or non-object photos give null, and ParseFine relies on this when a fine has
            // no photos.
            if (photosObj == null)
                return null;

        // state is required and must name a PhotosState member. urls stays null unless it is a
        // JSON array.
        var state = (PhotosState)Enum.Parse(typeof (PhotosState), (string) photosObj["state"]);
        var urls = photosObj["urls"];
        string[] urlArray = (urls != null) && (urls.Type == JTokenType.Array)
            ? ((JArray) urls).Select(t => (string) t).ToArray()
            : null;

        return new FinePhotos(state, urlArray);
    }
    }
}
