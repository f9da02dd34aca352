// Replacement for the Core.Database library, which can't be had: opens a connection through the ADO.NET
// provider registered under a name (DbProviderFactories). Own code written from this project's callers.
using System;
using System.Data.Common;

namespace Core.Database
{
    public static class DbConnectionOpener
    {
        public static DbConnection Open(String pConnectionString, String pProviderName)
        {
            DbConnection connection = DbProviderFactories.GetFactory(pProviderName).CreateConnection();
            connection.ConnectionString = pConnectionString;
            connection.Open();
            return connection;
        }
    }
}
