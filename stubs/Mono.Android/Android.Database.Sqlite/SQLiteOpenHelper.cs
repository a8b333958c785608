// Android stand-in: android.database.sqlite.SQLiteOpenHelper, the base of database helpers.
using System;
using Android.Runtime;

namespace Android.Database.Sqlite
{
    public abstract class SQLiteOpenHelper : Java.Lang.Object
    {
        /// <summary>
        /// The only constructor here; Android's helpers also take a context, name and version.
        /// </summary>
        protected SQLiteOpenHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract void OnCreate(SQLiteDatabase db);

        public abstract void OnUpgrade(SQLiteDatabase db, int oldVersion, int newVersion);
    }
}
