/*
 * Thin wrappers that each hold one connection and one reusable command. DBFoxpro opens a folder of
 * DBF files through the Visual FoxPro OLE DB provider, and DBMySQL opens a MySQL server. OpenDB
 * and CloseDB report a provider error through msgStr and a false result instead of throwing.
 */
using System.Data.OleDb;
using System.Windows.Forms;

namespace datachk.common
{
	public class DBFoxpro
	{
		public int affectLine = 0;
		public OleDbException oex = null;
		
		public OleDbDataReader Rd=null;
		public OleDbDataAdapter Da=null;

		public OleDbConnection Conn;
		public OleDbCommand Cmd;
		public OleDbTransaction Trans=null;

		public string msgStr;
		public DBFoxpro(string connstr)
		{
			
			// Starts with the folder path, and open or close errors are appended to it.
			msgStr ="DataFileDB="+connstr;
			Conn = new OleDbConnection("Provider=VFPOLEDB.1;Data Source=" +connstr);
			Cmd=new OleDbCommand();
		}
		
		public  bool OpenDB()
		{
			try
			{
				// The command is attached to the connection on every open, so the same Cmd works
				// across repeated open and close cycles.
				Cmd.Connection = Conn;
				Conn.Open();
				return true;
			}
			catch(OleDbException ex)
			{
				// Only OleDbException is caught; any other exception from Open reaches the caller.
				msgStr +="-ConnectException-"+this.GetType().ToString()+"Source:"+ex.Source;

				return false;
			}
		}
		public  bool CloseDB()
		{
			try
			{
				Conn.Close();
				return true;
			}
			catch(OleDbException ex)
			{
				msgStr +="-CloseException-"+this.GetType().ToString()+"Source:"+ex.Source;

				return false;
			}
		}

	}
	public class DBMySQL
	{
		MySql.Data.MySqlClient.MySqlConnection Conn;
        public MySql.Data.MySqlClient.MySqlCommand Cmd;


		public string msgStr;
		public DBMySQL(string strConn)
		{
			Conn = new MySql.Data.MySqlClient.MySqlConnection(strConn);
			Cmd = new MySql.Data.MySqlClient.MySqlCommand();
		}
		public  bool OpenDB()
		{
			try
			{
				Cmd.Connection =Conn;
				Conn.Open();
				return true;
			}
			catch(MySql.Data.MySqlClient.MySqlException ex)
			{
				// Unlike DBFoxpro, each error replaces the previous message.
				msgStr = "ConnectException-"+ex.Source;
				return false;
			}
		}
		public  bool CloseDB()
		{
			try
			{
				Conn.Close();
				return true;
			}
			catch(MySql.Data.MySqlClient.MySqlException ex)
			{
				msgStr ="CloseException-"+ex.Source;


				return false;
			}
		}
		

	}
}
