// Android stand-in: android.database.sqlite.SQLiteDatabase, a type only.
namespace Android.Database.Sqlite
{
    public sealed class SQLiteDatabase : Java.Lang.Object
    {
    }
}
