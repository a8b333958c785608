/*
 * Runs the second setup-wizard step, in which the user enters the vehicle's registration
 * certificate number. It keeps the plate number received from the first step. Both Go and a
 * confirmed Skip pass the plate on to the driver-licence step, with the normalized certificate
 * number or an empty one.
 */
using Fines.Core.Analytics;
using Fines.Core.Services;
using Fines.Common.Formatting;

namespace Fines.Core.ViewModels
{
    public class EnterFirstAutoPassportViewModel : EnterFirstDocumentViewModel
    {
        private readonly IUserInteraction _userInteraction;
        private string _autoPlateNumber;

        public EnterFirstAutoPassportViewModel(IUserInteraction userInteraction)
        {
            _userInteraction = userInteraction;
        }

        /// <summary>
        /// Left empty so the number reset and the "Init.ViewAutoPassport" event happen only in the
        /// overload that receives the plate.
        /// </summary>
        public override void Init()
        { }

        public void Init(string autoPlateNumber)
        {
            base.Init();

            Tracker.LogEvent("Init.ViewAutoPassport");
            // May be an empty string if the plate step was skipped.
            _autoPlateNumber = autoPlateNumber;
        }

        protected override async void DoGoCommand()
        {
            if (!IsValid)
            {
                await _userInteraction.AlertAsync("Введите корректный номер свидетельства о регистрации ТС", "", "OK");
                return;
            }

            Tracker.LogEvent("Init.SetAuto");
            // Both vehicle numbers travel on together, because the last step saves them as one
            // vehicle.
            ShowViewModel<EnterFirstDriverLicenseViewModel>(new {autoPlateNumber = _autoPlateNumber, autoPassportNumber = ValidatedNumber});
        }

        protected override async void DoSkipCommand()
        {
            var shouldSkip = await _userInteraction.ConfirmAsync(
                "Если вы не введете номер свитетельства ТС, то вы не сможете следить за штрафами, выписанными на автомобиль",
                "",
                "Пропустить",
                "Ввести номер");

            if (!shouldSkip)
                return;
            Tracker.LogEvent("Init.SkipAuto");
            // The plate is still passed on, but SaveDocuments creates a vehicle only when a
            // certificate number exists, so after this skip the plate is not stored.
            ShowViewModel<EnterFirstDriverLicenseViewModel>(new { autoPlateNumber = _autoPlateNumber, autoPassportNumber = "" });
        }

        protected override bool ValidateNumber(string number, out string normalizedNumber)
        {
            // Certificate numbers are checked with the same validator as driver licences.
            return NumberFormatter.ValidateDocumentNumber(number, out normalizedNumber);
        }
    }
}
