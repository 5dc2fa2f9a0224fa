/*
 * Stores the user access record in a local SQLite file named LT_User_Access_BO.db in the personal
 * folder, using the sqlite-net API. Each method opens its own connection and disposes it at the
 * end, so calls share no state besides the file. Callers create the table before inserting,
 * selecting or updating. An SQLiteException is logged and turned into false, or into null for the
 * select; other exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BO;
using SQLite;

using System.IO;
using Android.Util;

namespace duster
{
    public class DataBase
    {
        /// <summary>
        /// Resolved once per instance; every method combines it with the same file name.
        /// </summary>
        string db_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

        // User Access Rights
        public bool LT_User_Access_BO_CreateTable()
        {
            try
            {
                using (var db = new SQLiteConnection(Path.Combine(db_path, "LT_User_Access_BO.db")))
                {
                    // Creates the table only if it is absent, so calling this on each start leaves
                    // existing rows in place.
                    db.CreateTable<LT_User_Access_BO>();
                    return true;
                }
            }
            catch (SQLiteException ex)
            {
                Log.Info("SQLiteEx", ex.Message);
                return false;
            }
        }
        public bool LT_User_Access_BO_Insert(LT_User_Access_BO bo)
        {
            try
            {
                using (var db = new SQLiteConnection(Path.Combine(db_path, "LT_User_Access_BO.db")))
                {
                    db.Insert(bo);
                    return true;
                }
            }
            catch (SQLiteException ex)
            {
                Log.Info("SQLiteEx", ex.Message);
                return false;
            }

        }
        public List<LT_User_Access_BO> LT_User_Access_BO_Select()
        {
            try
            {
                using (var db = new SQLiteConnection(Path.Combine(db_path, "LT_User_Access_BO.db")))
                {
                    // Returns an empty list when the table has no rows; null means the query threw
                    // an SQLiteException.
                    return db.Table<LT_User_Access_BO>().ToList();
                }
            }
            catch (SQLiteException ex)
            {
                Log.Info("SQLiteEx", ex.Message);
                return null;
            }
        }
        public bool LT_User_Access_BO_Delete_All()
        {
            try
            {
                using (var db = new SQLiteConnection(Path.Combine(db_path, "LT_User_Access_BO.db")))
                {
                    // Removes every row but keeps the table itself.
                    db.DeleteAll<LT_User_Access_BO>();
                    return true;
                }
            }
            catch (SQLiteException ex)
            {
                Log.Info("SQLiteEx", ex.Message);
                return false;
            }
        }
        public bool LT_User_Access_BO_Update(LT_User_Access_BO bo)
        {
            try
            {
                using (var db = new SQLiteConnection(Path.Combine(db_path, "LT_User_Access_BO.db")))
                {
                    // The UPDATE has no WHERE clause, so it rewrites these four columns in every
                    // row. Query only runs the statement, and its result is discarded.
                    db.Query<WebService_BO>("Update LT_User_Access_BO set _uid=?, _pwd=?,_st=?,_isvalid_user=?", bo._uid, bo._pwd, bo._st, bo._isvalid_user);
                    return true;
                }
            }
            catch (SQLiteException ex)
            {
                Log.Info("SQLiteEx", ex.Message);
                return false;
            }
        }
    }
}
