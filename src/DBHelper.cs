/*
 * SQLite access for the look-angle tool. A shared static connection serves the grid helpers, which
 * build single-field INSERT and UPDATE statements from three things: the table name in a
 * DataGridView's Tag, a column name and a cell value. Look-angle samples, read from tab-separated
 * files or computed elsewhere, are written into LOOK_ANGLES in one transaction on a private
 * connection. Each helper that uses the shared connection opens it inside its try and closes it in
 * finally, so calls must not overlap. Errors surface as message boxes, a null table, or exception
 * text in place of the normal string result.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace SGP4Tester
{
    /// <summary>
    /// Holds an IDbConnection built from the same connection string as DBHelper, but through the
    /// Microsoft.Data.Sqlite provider rather than System.Data.SQLite; it is created here but not
    /// opened.
    /// </summary>
    public class Connection
    {
        public System.Data.IDbConnection Con;
        public Connection()
        {
            Con = new Microsoft.Data.Sqlite.SqliteConnection(Helper.GetConnectionString());
        }
    }
    class DBHelper
    {
        /// <summary>
        /// Shared by GetTable, UpdateField, InsertField and RecreateLookAnglesTable; each of them
        /// opens and closes it per call, so it is closed between calls.
        /// </summary>
        public static SQLiteConnection _connection = new SQLiteConnection(Helper.GetConnectionString());

        /// <summary>
        /// Wraps a table or column name in double quotes and doubles any embedded quote, so a"b
        /// becomes "a""b"; null becomes an empty quoted name.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "\"" + (name ?? string.Empty).Replace("\"", "\"\"") + "\"";
        }

        public static System.Data.DataTable GetTable(string selectString)
        {
            try
            {
                SQLiteCommand cmd = new SQLiteCommand(selectString, _connection);
                _connection.Open();

                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                System.Data.DataSet ds = new System.Data.DataSet();
                // The adapter fills one table named XTable; the returned DataTable stays usable
                // after finally closes the connection, because a filled DataSet does not depend on
                // an open connection.
                da.Fill(ds, "XTable");
                return ds.Tables[0];
            }
            catch(Exception x)
            {
                // On any failure the user sees the exception text and the caller gets null.
                MessageBox.Show(x.ToString());
                return null;
            }
            finally {
                _connection.Close();
            }
        }

        public static string UpdateField(string tableName, string fieldName, string fieldValue, string ID)
        {

            
            try
            {
                // The new value is bound to a parameter named after the field, and the row is
                // chosen by its ID column.
                string sq = "UPDATE " + QuoteIdentifier(tableName) + " SET " + QuoteIdentifier(fieldName) + "=@" + fieldName + " WHERE ID=@RowID";
                SQLiteCommand sqlite_cmd = new SQLiteCommand(sq, _connection);
                _connection.Open();
                sqlite_cmd.Parameters.AddWithValue("@" + fieldName, fieldValue);
                sqlite_cmd.Parameters.AddWithValue("@RowID", ID);
                sqlite_cmd.CommandText = sq;
                sqlite_cmd.ExecuteNonQuery();
                // Callers test for this exact text; any exception returns its full text instead.
                return "OK";
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }
            finally
            {
                _connection.Close();
            }





        }

        public static string InsertField(string tableName, string fieldName, string fieldValue)
        {
            try
            {
                string sql;

                // Inserts a row with only this one column set, so every other column takes its
                // default.
                sql = "INSERT INTO " + QuoteIdentifier(tableName) + "(" + QuoteIdentifier(fieldName) + ") VALUES(@X)";
                SQLiteCommand command = new SQLiteCommand(sql, _connection);
                _connection.Open();
                command.Parameters.AddWithValue("@X", fieldValue);

                command.ExecuteNonQuery();

                // The new row's ID is read back as the largest ID in the table, on the same open
                // connection, before finally closes it.
                sql = "SELECT MAX(ID) FROM " + QuoteIdentifier(tableName);

                SQLiteCommand cmd = new SQLiteCommand(sql, _connection);
                string ID = cmd.ExecuteScalar().ToString();



                return ID;
            }
            catch (Exception ex)
            {
                // Returns exception text instead of an ID; UpdateDataGridCell tells the two apart
                // with isInteger.
                return ex.ToString();
            }
            finally
            {
                _connection.Close();
            }

        }

        public static void RecreateLookAnglesTable()
        {
            // Runs as one command: drops LOOK_ANGLES, recreates it empty with an autoincrement ID,
            // and VACUUMs the database file.
            string sq = @"DROP TABLE IF EXISTS LOOK_ANGLES;
CREATE TABLE  LOOK_ANGLES
(ID INTEGER PRIMARY KEY AUTOINCREMENT,Type TEXT, Time TEXT, Azimuth REAL,  Elevation REAL);
VACUUM;";
            try
            {
                _connection.Open();
                SQLiteCommand sqlite_cmd = new SQLiteCommand(sq, _connection);
                sqlite_cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                _connection.Close();
            }
        }


        /// <summary>
        /// Parses with integer number styles in the current culture, so "42" passes while "12.5" or
        /// exception text fails; the parsed value itself is discarded.
        /// </summary>
        public static bool isInteger(string val)
        {
            return double.TryParse(val, NumberStyles.Integer, CultureInfo.CurrentCulture, out _);
        }
        /// <summary>
        /// Writes an edited cell back to the table named in the grid's Tag. A row without an ID is
        /// inserted and receives its new ID; a row that has one is updated by that ID.
        /// </summary>
        public static void UpdateDataGridCell(object senderGrid, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

            System.Windows.Forms.DataGridView gridView = senderGrid as System.Windows.Forms.DataGridView;

            string fieldName = gridView.Columns[e.ColumnIndex].Name;
            string fieldValue = string.Empty;


            if (gridView.CurrentRow.Cells[e.ColumnIndex].Value != null)
            {
                fieldValue = gridView.CurrentRow.Cells[e.ColumnIndex].Value.ToString();
                // Checkbox values are stored as 1 and 0.
                if (fieldValue == "True") fieldValue = "1";
                if (fieldValue == "False") fieldValue = "0";
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("null value in grid cell.");
                return;
            }

            // The Tag must hold the table name; without it nothing is saved.
            if (gridView.Tag == null)
                System.Windows.Forms.MessageBox.Show("Gridin Tag ına tablo ismi gir.");
            else
            {
                string tableName = gridView.Tag.ToString();

                // A DBNull ID marks a row that is not yet in the table.
                if (gridView.CurrentRow.Cells["ID"].Value == System.DBNull.Value)
                {
                    string newID = DBHelper.InsertField(tableName, fieldName, fieldValue);
                    if (isInteger(newID))
                        gridView.CurrentRow.Cells["ID"].Value = newID;
                    else
                        System.Windows.Forms.MessageBox.Show(newID);
                }
                else
                {
                    string ID = gridView.CurrentRow.Cells["ID"].Value.ToString();
                    string res = DBHelper.UpdateField(tableName, fieldName, fieldValue, ID);

                    if (res != "OK")
                        System.Windows.Forms.MessageBox.Show(res);
                }

            }
        }

        public static void BulkInsertPositions(List<PositionData> data)
        {
            // Uses its own connection rather than _connection, so the shared one is left as it is.
            using var connection = new SQLiteConnection(Helper.GetConnectionString());
            connection.Open();
            // One transaction covers every row: either all of them are committed or, on the first
            // failure, none are.
            using var transaction = connection.BeginTransaction();

            // Prepare the insert statement
            var command = connection.CreateCommand();
            command.Transaction = transaction;
            command.CommandText = @"
                    INSERT INTO LOOK_ANGLES (Type, Time, Azimuth, Elevation)
                    VALUES ($type, $time, $azimuth, $elevation);
                ";

            // Create parameters
            var typeParam = command.CreateParameter();
            // The four parameters are created once and only their values change per row, so the
            // same command is reused for every item.
            typeParam.ParameterName = "$type";
            command.Parameters.Add(typeParam);

            var timeParam = command.CreateParameter();
            timeParam.ParameterName = "$time";
            command.Parameters.Add(timeParam);

            var azimuthParam = command.CreateParameter();
            azimuthParam.ParameterName = "$azimuth";
            command.Parameters.Add(azimuthParam);

            var elevationParam = command.CreateParameter();
            elevationParam.ParameterName = "$elevation";
            command.Parameters.Add(elevationParam);

            try
            {
                foreach (var position in data)
                {
                    typeParam.Value = position.Type;
                    timeParam.Value = position.Time;
                    azimuthParam.Value = position.Az;
                    elevationParam.Value = position.El;

                    command.ExecuteNonQuery();
                }

                // An empty list commits an empty transaction.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                // After the rollback, the error is logged to standard error and rethrown to the
                // caller.
                transaction.Rollback();
                Console.Error.WriteLine($"Error during bulk insert: {ex.Message}");
                throw;
            }
        }


        public static void SaveLookAnglesToDB(string sourceFileName, string type)
        {

            string decimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            bool decimalSeparatorIsComma = decimalSeparator == ",";
            var items = new List<PositionData>();
            // The file name is taken relative to the startup path.
            var lines = File.ReadLines(Path.Combine(Application.StartupPath, sourceFileName));
            foreach (string line in lines)
            {
                // Each line needs at least three tab-separated fields: time, azimuth and
                // elevation. The time is stored unchanged as text.
                string[] res = line.Split('\t');
                var lookAngles = new PositionData();

                lookAngles.Type = type;
                lookAngles.Time = res[0];

                string az = decimalSeparatorIsComma ? res[1].Replace(".", ",") : res[1];
                lookAngles.Az = Convert.ToDouble(az);
                lookAngles.El = Convert.ToDouble(decimalSeparatorIsComma ? res[2].Replace(".", ",") : res[2]);
                items.Add(lookAngles);

            }
            // All lines are parsed before any row is written, so a bad line stops the import with
            // nothing inserted.
            DBHelper.BulkInsertPositions(items);
        }

    }
}
