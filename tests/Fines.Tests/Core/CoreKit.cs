/*
 * These are helpers the Core tests share: one presenter that records calls, a polling wait, and
 * small implementations of the app's service interfaces that record calls or give fixed answers.
 * Mvx and the tracker are process-wide statics, so the recorded calls are never reset. A test
 * takes Mark, the count of calls so far, and then reads or waits only on later calls through
 * Since, WaitFor and WaitForShow. FakeFinesApi lets a test plug in delegates for three calls; most
 * of its other members throw NotSupportedException, so an unexpected call fails the test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Fines.Api;
using Fines.Api.Models;
using Fines.Core.Analytics;
using Fines.Core.Security;
using Fines.Core.Services;
using Fines.Data.Models;
using Fines.Data.Repositories;
using Fines.Data.Services;
using MvvmCross.Core.ViewModels;
using MvvmCross.Core.Views;
using MvvmCross.Platform;

namespace Fines.Tests.Core
{
    /// <summary>
    /// What the Core tests share. Mvx and Tracker are static, one for the whole test run, so there is
    /// one recording presenter, and each test looks only at what it caused after its own Mark.
    /// </summary>
    public static class CoreKit
    {
        /// <summary>
        /// Lazy runs this body once even when several tests ask at the same moment. Reflection is
        /// needed because Initialize is not public. If it were renamed, GetMethod would return null
        /// and Invoke would throw a NullReferenceException.
        /// </summary>
        private static readonly Lazy<RecordingPresenter> PresenterInstance = new Lazy<RecordingPresenter>(() =>
        {
            // Tracker.Initialize is internal; the app calls it from App.Initialize.
            typeof(Tracker).GetMethod("Initialize", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new NullTracker(), null });
            return new RecordingPresenter();
        });

        /// <summary>Registered again on each use: an app started on the phone clears Mvx.</summary>
        public static RecordingPresenter Presenter
        {
            get
            {
                // The same instance is registered on every read, so a cleared Mvx container gets
                // the presenter back before the caller uses it.
                Mvx.RegisterSingleton<IMvxViewPresenter>(PresenterInstance.Value);
                return PresenterInstance.Value;
            }
        }

        /// <summary>
        /// The condition is checked before any delay, so a condition that is already true returns
        /// at once. Otherwise it is checked every 20 ms until it holds or the limit passes, which
        /// is about 500 checks for the default 10 s. An exception thrown by the condition itself
        /// propagates unchanged.
        /// </summary>
        public static async Task Until(Func<bool> condition, int seconds = 10)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed > TimeSpan.FromSeconds(seconds))
                    throw new TimeoutException("condition not met in " + seconds + " s");
                await Task.Delay(20);
            }
        }
    }

    public class RecordingPresenter : IMvxViewPresenter
    {
        /// <summary>
        /// Calls arrive from view models running on background threads, so every read and write
        /// takes this lock.
        /// </summary>
        private readonly List<object> _calls = new List<object>();

        public void Show(MvxViewModelRequest request)
        {
            lock (_calls)
                _calls.Add(request);
        }

        public void ChangePresentation(MvxPresentationHint hint)
        {
            lock (_calls)
                _calls.Add(hint);
        }

        /// <summary>
        /// The value is the index of the next call to be recorded; Since(mark) skips everything
        /// recorded before it.
        /// </summary>
        public int Mark()
        {
            lock (_calls)
                return _calls.Count;
        }

        /// <summary>Requests and hints since the mark, in order.</summary>
        public List<object> Since(int mark)
        {
            // The list is copied so the caller can enumerate it after the lock is released.
            lock (_calls)
                return _calls.Skip(mark).ToList();
        }

        public async Task<T> WaitFor<T>(int mark, Func<T, bool> match = null, int seconds = 10) where T : class
        {
            T found = default(T);
            // The assignment inside the lambda keeps the first match, in recorded order, so it can
            // be returned once the wait ends. A null match accepts any call of type T.
            await CoreKit.Until(() => (found = Since(mark).OfType<T>().FirstOrDefault(c => match == null || match(c))) != null, seconds);
            return found;
        }

        public Task<MvxViewModelRequest> WaitForShow<TViewModel>(int mark, Func<IDictionary<string, string>, bool> match = null, int seconds = 10)
        {
            // The view model type must match exactly; a subclass would not match. Parameters are
            // checked only when match is given.
            return WaitFor<MvxViewModelRequest>(mark, r => r.ViewModelType == typeof(TViewModel) && (match == null || match(r.ParameterValues)), seconds);
        }
    }

    /// <summary>
    /// Every tracker call is a no-op.
    /// </summary>
    public class NullTracker : ITrackerService
    {
        public void Initialize(object applicationContext) { }
        public void LogEvent(string eventKey, IDictionary<string, object> parameters = null) { }
        public void LogTimedEvent(string eventKey, IDictionary<string, object> parameters = null) { }
        public void EndTimedEvent(string eventKey, IDictionary<string, object> parameters = null) { }
        public void LogRevenue(decimal fee) { }
    }

    /// <summary>Records every dialog; confirmations are answered yes.</summary>
    public class FakeUserInteraction : IUserInteraction
    {
        /// <summary>
        /// The list is also the lock object, so the dialog methods can be called from background
        /// threads.
        /// </summary>
        public List<string> Alerts { get; } = new List<string>();

        public void Alert(string message, string title = "", string okButton = "OK")
        {
            // Stored as "title: message". An alert with the default empty title becomes ":
            // message".
            lock (Alerts)
                Alerts.Add(title + ": " + message);
        }

        public Task AlertAsync(string message, string title = "", string okButton = "OK")
        {
            Alert(message, title, okButton);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Every confirmation answers true immediately.
        /// </summary>
        public Task<bool> ConfirmAsync(string message, string title = "", string okButton = "OK", string cancelButton = "Отменить") => Task.FromResult(true);

        /// <summary>
        /// The email prompt always answers null.
        /// </summary>
        public Task<string> InputEmailAsync(string message, string placeholder = null, string title = null, string okButton = "OK", string cancelButton = "Отменить", string initialText = null) => Task.FromResult<string>(null);
    }

    public class FakeSecurity : ISecurityService
    {
        /// <summary>
        /// This one flag drives the device-support, availability and enabled answers together.
        /// </summary>
        public bool Available { get; set; }
        public bool IsDeviceSupportingSecureStorage() => Available;
        public bool IsSecureStorageAvailable() => Available;
        public string SaveRequirementsMessage => "";
        public bool IsUserPinRequired => false;
        public bool HasSecureEnabled => Available;
        public Task SetUserPinAsync() => Task.CompletedTask;
        public void DeleteUserPin() { }
        public void SetSecurityToken(string accountId, string secret) { }
        public void DeleteSecurityToken(string accountId) { }
        /// <summary>
        /// No token is ever stored, so the lookup always answers null.
        /// </summary>
        public Task<string> GetSecurityTokenAsync(string accountId, string prompt) => Task.FromResult<string>(null);
    }

    public class RecordingMarks : IFineMarkService
    {
        public List<string> Marks { get; } = new List<string>();
        public void Init() { }

        public Task Mark(long fineId, FineStatus status)
        {
            // Each entry is "id:Status", for example "1002:Paid".
            lock (Marks)
                Marks.Add(fineId + ":" + status);
            return Task.CompletedTask;
        }
    }

    /// <summary>The calls the background services make; a test sets what each one does.</summary>
    public class FakeFinesApi : IFinesApi
    {
        /// <summary>
        /// By default the three delegates return no fines and complete every send successfully.
        /// </summary>
        public Func<Fine[]> GetFines { get; set; } = () => new Fine[0];
        public Func<Auto[], Task> SetAutos { get; set; } = autos => Task.CompletedTask;
        public Func<long, FineStatus, Task> MarkFine { get; set; } = (id, status) => Task.CompletedTask;

        /// <summary>
        /// The delegate runs at call time. If it throws, the exception is raised directly from
        /// GetFinesAsync rather than inside a returned task.
        /// </summary>
        public Task<Fine[]> GetFinesAsync() => Task.FromResult(GetFines());
        /// <summary>
        /// The delegate's task is returned as is, so Task.FromException reaches the caller as a
        /// faulted task.
        /// </summary>
        public Task SetAutosAsync(Auto[] autos) => SetAutos(autos);
        public Task MarkFineAsync(long fineId, FineStatus newStatus) => MarkFine(fineId, newStatus);
        public Task SetDriversAsync(Driver[] drivers) => Task.CompletedTask;
        /// <summary>
        /// An expression-bodied throw raises the exception as soon as the method is called.
        /// </summary>
        public Task<FinePhotos> GetFinePhotosAsync(long fineId) => throw new NotSupportedException();
        public Task<Fine> AddFineAsync(string statementNumber) => throw new NotSupportedException();
        public Task SetPushTokenAsync(string token) => throw new NotSupportedException();
        public Task<CreateTransactionResult> CreateTransactionAsync(long[] fineIds) => throw new NotSupportedException();
        public Task<TransactionStateResult> GetTransactionStateAsync(long transactionId) => throw new NotSupportedException();
        public Task<TransactionPayStateResult> GetTransactionPayStateAsync(long transactionId) => throw new NotSupportedException();
        public Task SetTransactionPayerNameAsync(long transactionId, string payerName) => throw new NotSupportedException();
        public Task RequestBillAsync(long transactionId, string email) => throw new NotSupportedException();
        public Task<string> CreateInvoiceAsync(long transactionId) => throw new NotSupportedException();
        public Task<StoreCardResult> StoreCardAsync(long transactionId) => throw new NotSupportedException();
        public Task PayWithTokenAsync(long transactionId, string paymentToken) => throw new NotSupportedException();
        public Task RestoreTransactionAsync(long transactionId) => throw new NotSupportedException();
    }

    public class Registrar : IPushNotificationRegistrar
    {
        public int Registrations { get; private set; }
        /// <summary>
        /// Counts each registration request.
        /// </summary>
        public void RegisterForPushNotifications() => Registrations++;
        public bool PushNotificationsEnabled => true;
    }

    public class Features : IImplementedFeaturesService
    {
        public bool IsWelcomeScreenImplemented { get; set; }
        public bool IsWalkthroughImplemented { get; set; }
        public bool IsWalkthroughUpdateImplemented { get; set; }
    }

    public class DeviceService : IDeviceService
    {
        public string GetDeviceShortType() => "phone";
        public string GetPushTokenType() => "Android";
    }

    /// <summary>Stands for FineUpdaterService in the startup tests: records Init's argument.</summary>
    public class RecordingUpdater : IFineUpdaterService
    {
        /// <summary>
        /// Stays null until Init is called, so a test can tell "never called" from false.
        /// </summary>
        public bool? UpdateDocuments { get; set; }
        public void Init(bool updateDocuments) => UpdateDocuments = updateDocuments;
        public void Update() { }
    }
}
