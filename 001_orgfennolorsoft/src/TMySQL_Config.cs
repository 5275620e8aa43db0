/*
 * MySQL connection settings: server, port, database name, user name and password, kept together as
 * one configuration record.
 */
using System.Security.Cryptography;
using MySql.Data.MySqlClient;
using org.fennolor.soft.Forms;
using org.fennolor.soft.DB;
using org.fennolor.soft.Communication;
using org.fennolor.soft.DB_ec;

namespace org.fennolor.soft
{
    public struct TMySQL_Config
    {
        public string Server;
        public uint Port;
        public string DBName;
        public string UserName;
        public string UserPass;
    }
}
