// Android stand-in: EditorInfo.IME_ACTION_* values (those the app names).
namespace Android.Views.InputMethods
{
    public enum ImeAction
    {
        Unspecified = 0,
        Next = 5,
        Done = 6
    }
}
