/*
 * Edits one car through EditDocumentView's field rows, portrait only; AdjustPan pans the window so
 * the focused field stays above the keyboard.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;

namespace Fines.Droid.Views
{
    [Activity(Label = "Автомобиль",
        Theme = "@style/FinesTheme",
        ScreenOrientation = ScreenOrientation.Portrait,
        WindowSoftInputMode = SoftInput.AdjustPan)]
    public class EditAutoView : EditDocumentView
    {
    }
}
