using System.Data;
using System.Data.SQLite;
using System.Reflection;
using System.Runtime.ExceptionServices;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SGP4Tester.Tests;

/// <summary>
/// frmMain opened as the program opens it, its controls reached by their Designer names, and the
/// LookAngles.db beside the app read and written directly.
/// </summary>
sealed class App : IDisposable
{
    public readonly frmMain Form = new frmMain();

    public App()
    {
        Form.Show();
        Application.DoEvents();
    }

    public T Get<T>(string name)
    {
        return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
    }

    public void Click(string name)
    {
        object control = Get<object>(name);
        if (control is ToolStripItem item)
            item.PerformClick();
        else
            try
            {
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        Application.DoEvents();
    }

    public void Press(string name, Keys key)
    {
        var box = Get<ToolStripTextBox>(name).TextBox;
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(key) });
        Application.DoEvents();
    }

    /// <summary>Moves in the grid with a key, as a person does.</summary>
    public void Key(DataGridView grid, Keys key)
    {
        typeof(DataGridView).GetMethod("ProcessDataGridViewKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(key) });
    }

    /// <summary>Types a value into the current grid cell and leaves it.</summary>
    public void Type(DataGridView grid, string value)
    {
        grid.BeginEdit(true);
        grid.EditingControl.Text = value;
        grid.EndEdit();
        Application.DoEvents();
    }

    /// <summary>Waits for what a started program hands back, on another thread.</summary>
    public static void WaitFor(Func<bool> done)
    {
        var deadline = DateTime.UtcNow.AddMinutes(2);
        while (!done() && DateTime.UtcNow < deadline)
            Thread.Sleep(500);
    }

    public string RowCount => Get<ToolStripStatusLabel>("lblRowCount").Text;

    public void Dispose()
    {
        Form.Dispose();
    }

    // A read waits while the app's import holds the database.
    static readonly string ConnectionString = "Data Source=" + Path.Combine(Application.StartupPath, "LookAngles.db") + ";BusyTimeout=60000";

    /// <summary>Runs sql with the values bound to @p0, @p1 and so on.</summary>
    static SQLiteCommand Command(SQLiteConnection connection, string sql, object[] values)
    {
        var command = new SQLiteCommand(sql, connection);
        for (int i = 0; i < values.Length; i++)
            command.Parameters.AddWithValue("@p" + i, values[i]);
        return command;
    }

    public static DataTable Query(string sql, params object[] values)
    {
        using var connection = new SQLiteConnection(ConnectionString);
        var table = new DataTable();
        new SQLiteDataAdapter(Command(connection, sql, values)).Fill(table);
        return table;
    }

    public static List<string> Column(string sql, params object[] values)
    {
        return Query(sql, values).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
    }

    public static void Execute(string sql, params object[] values)
    {
        using var connection = new SQLiteConnection(ConnectionString);
        connection.Open();
        Command(connection, sql, values).ExecuteNonQuery();
    }
}
