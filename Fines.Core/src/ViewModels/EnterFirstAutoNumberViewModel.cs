/*
 * Runs the first setup-wizard step, in which the user enters a vehicle plate number. Go moves on
 * to the registration-certificate step with the normalized plate. Skip, once confirmed, jumps
 * straight to the driver-licence step with both vehicle numbers empty.
 */
using Fines.Core.Analytics;
using Fines.Core.Services;
using Fines.Common.Formatting;

namespace Fines.Core.ViewModels
{
    public class EnterFirstAutoNumberViewModel : EnterFirstDocumentViewModel
    {
        private readonly IUserInteraction _userInteraction;

        public EnterFirstAutoNumberViewModel(IUserInteraction userInteraction)
        {
            _userInteraction = userInteraction;
        }

        public override void Init()
        {
            base.Init();
            Tracker.LogEvent("Init.ViewAutoNumber");
        }

        protected override async void DoGoCommand()
        {
            // With invalid input the user is alerted and stays on this step.
            if (!IsValid)
            {
                await _userInteraction.AlertAsync("Введите корректный регистрационный номер ТС", "", "OK");
                
                return;
            }

            Tracker.LogEvent("Init.SetAutoNumber");
            // Passes ValidatedNumber, the normalized form, rather than the raw text the user
            // typed.
            ShowViewModel<EnterFirstAutoPassportViewModel>(new { autoPlateNumber = ValidatedNumber});
        }

        protected override async void DoSkipCommand()
        {
            var shouldSkip = await _userInteraction.ConfirmAsync(
                "Если вы не введете регистрационный номер ТС, то вы не сможете следить за штрафами, выписанными на автомобиль",
                "",
                "Пропустить",
                "Ввести номер");

            if (!shouldSkip)
                return;
            Tracker.LogEvent("Init.SkipAuto");
            // The empty strings later stop SaveDocuments from creating a vehicle.
            ShowViewModel<EnterFirstDriverLicenseViewModel>(new {autoPlateNumber = "", autoPassportNumber = ""});
        }

        protected override bool ValidateNumber(string number, out string normalizedNumber)
        {
            // Plate numbers use a different validator from the document-number steps.
            return NumberFormatter.ValidateAutoNumber(number, out normalizedNumber);
        }
    }
}
