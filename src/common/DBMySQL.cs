/*
 * Wraps a MySQL connection and a command bound to it. The constructor only sets things up; OpenDB
 * opens the connection, and CloseDB then closes any reader and the connection. Errors from opening
 * are stored in msgStr rather than thrown.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace datachk.common
{
    class DBMySQL
    {
        public MySqlConnection Conn;      //定义SQL连接对象
        public MySqlCommand Cmd;			    //定义SQL命令执行对象
        public MySqlDataReader Rd;               //定义SQL数据阅读对象
        public MySqlDataAdapter Da;               //定义SQL数据适配器
        public string msgStr = "";

        public DBMySQL(string connStr)
        {
            Conn = new MySqlConnection();
            Conn.ConnectionString = connStr;
            Cmd = new MySqlCommand();
            // The command is tied to this connection at construction, so callers only set its text
            // before running it.
            Cmd.Connection = Conn;
        }
        /// <summary>
        /// 连接mysql数据库服务器
        /// </summary>
        public bool OpenDB()
        {
            try
            {
                Conn.Open();		  //打开数据库
                return true;
            }
            catch (Exception err)
            {
                // Callers must check the false result and read msgStr, because the exception is
                // not thrown on.
                this.msgStr = err.Message;
                return false;
            }
        }
        /// <summary>
        /// 关闭打开的资源
        /// </summary>
        public void CloseDB()
        {
            // Rd is not assigned here, so it is closed only if a caller has stored a reader in it.
            if (Rd != null)
            {
                Rd.Close();  //关闭数据阅读
            }
            Conn.Close();         //关闭数据库连接
        }
    }
}
