// Stand-in for the Jet OLE DB provider (System.Data.OleDb with "Provider = Microsoft.Jet.OLEDB.4.0").
// Mono has no working OleDb and there is no Jet here, so 食品.mdb is kept as an SQLite database and
// these classes hand every query on to Mono.Data.Sqlite. Only the members the program calls exist.
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection 接続;

        public string ConnectionString { get; set; } = "";

        public void Open()
        {
            if (接続 != null) throw new InvalidOperationException("接続は既に開いています");
            接続 = Fn開く();
        }

        public void Close()
        {
            if (接続 == null) return;
            接続.Close();
            接続 = null;
        }

        // "Data Source" names the database file; the program writes it with a Windows "\".
        internal SqliteConnection Fn開く()
        {
            string strファイル = "";
            foreach (string str項目 in ConnectionString.Split(';'))
            {
                int int位置 = str項目.IndexOf('=');
                if (int位置 > 0 && str項目.Substring(0, int位置).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    strファイル = str項目.Substring(int位置 + 1).Trim().Replace('\\', Path.DirectorySeparatorChar);
            }
            if (!File.Exists(strファイル)) throw new FileNotFoundException("データベースが見つかりません: " + strファイル, strファイル);
            SqliteConnection cn = new SqliteConnection("Data Source=" + strファイル);
            cn.Open();
            return cn;
        }
    }

    public class OleDbParameterCollection
    {
        internal List<object> 値 = new List<object>();

        // "?" binds by position, whatever name is given.
        public void AddWithValue(string parameterName, object value)
        {
            値.Add(value);
        }
    }

    public class OleDbCommand
    {
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();
    }

    public class OleDbDataAdapter
    {
        private readonly string strSQL;
        private readonly OleDbConnection 接続;
        internal bool blnコマンド作成;

        public OleDbCommand SelectCommand { get; } = new OleDbCommand();

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            strSQL = selectCommandText;
            接続 = selectConnection;
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return Fn実行(cn => new SqliteDataAdapter(FnSelect(cn)).Fill(dataSet, srcTable));
        }

        public int Update(DataSet dataSet, string srcTable)
        {
            if (!blnコマンド作成) throw new InvalidOperationException("Update には OleDbCommandBuilder が作るコマンドが要ります");
            return Fn実行(cn =>
            {
                SqliteDataAdapter da = new SqliteDataAdapter(FnSelect(cn));
                SqliteCommandBuilder cb = new SqliteCommandBuilder(da);
                cb.ConflictOption = ConflictOption.OverwriteChanges;
                return da.Update(dataSet, srcTable);
            });
        }

        private SqliteCommand FnSelect(SqliteConnection cn)
        {
            SqliteCommand cmd = new SqliteCommand(strSQL, cn);
            foreach (object o in SelectCommand.Parameters.値) cmd.Parameters.Add(new SqliteParameter { Value = o ?? DBNull.Value });
            return cmd;
        }

        // A closed connection is opened for this call only and closed again, as a data adapter does.
        private int Fn実行(Func<SqliteConnection, int> 処理)
        {
            if (接続.接続 != null) return 処理(接続.接続);
            using (SqliteConnection cn = 接続.Fn開く()) return 処理(cn);
        }
    }

    public class OleDbCommandBuilder
    {
        public OleDbCommandBuilder()
        {
        }

        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            adapter.blnコマンド作成 = true;
        }
    }
}
