/*
 * Runs against a throwaway SQLite file reached through a provider name. CreateDatabase registers
 * that name, sets the two environment variables and runs the schema script. Main then inserts,
 * lists, updates, projects, maps to a DTO and back, and deletes through zaldeVan01, in that order.
 */
using System;
using System.Data.Common;
using System.IO;
using System.Linq;
using AutoMapper;
using Core.Database;
using SqlServer;
using zaldeVan.DAT;
using zaldeVan.Domain;
using zaldeVan.Domain.DTOs;
using zaldeVan.Interface.AutoMapperProfile;
using zaldeVan.Repository;

namespace zaldeVan.Example
{
    /// <summary>
    /// Does the host's part: registers a provider, points the two variables at a new database, then runs each job once.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // This has to come first, because the repository and zaldeVan01 both open connections
            // through the provider name it registers, and zaldeVan01 reads the variables it sets.
            String connectionString = CreateDatabase("SqlServerStandIn");
            using (cysalinPayeePropertyRepository repository = new cysalinPayeePropertyRepository(connectionString, "SqlServerStandIn"))
            {
                cysalinPayeeProperty first = new cysalinPayeeProperty { cysalinPayeePropertyNo = "P001", cysalinPayeePropertyName = "Rent", CreateDate = new DateTime(2026, 1, 5), StopFlag = "0" };
                cysalinPayeeProperty second = new cysalinPayeeProperty { cysalinPayeePropertyNo = "P002", cysalinPayeePropertyName = "Utilities", CreateDate = new DateTime(2026, 2, 1), StopFlag = "1", StopDate = new DateTime(2026, 11, 30) };
                // The parentheses make this an integer sum, so two one-row inserts print 2.
                // Without them the string concatenation would print "11".
                Console.WriteLine("insert: " + (repository.Insert(first) + repository.Insert(second)) + " rows");
                // An entity with every property null lists all rows; the tests show they come back
                // ordered by number.
                Print("list", repository.Select(new cysalinPayeeProperty()).ToArray());

                second.cysalinPayeePropertyName = "Electricity";
                // With SET and WHERE null, every column of the row with this number is written
                // from the entity.
                Console.WriteLine("update P002: " + repository.Update(second, null, null) + " row");
                Print("list", repository.Select(new cysalinPayeeProperty()).ToArray());
                // The select list, filter and ordering are spliced into the SQL as raw text, with
                // no parameters bound. The filter matches P002 (StopFlag 1) and P001, and
                // CreateDate DESC puts P002 (2026-02-01) before P001. Properties that are not
                // selected print empty.
                Print("SelectAny No and StopDate, stopped or P001, newest first", repository.SelectAny("cysalinPayeePropertyNo, StopDate", "A.StopFlag = '1' OR A.cysalinPayeePropertyNo = 'P001'", "A.CreateDate DESC").ToArray());

                // Map fails for any type pair the profile has not registered, so this has to run
                // before it.
                Mapper.AddProfile(new cysalinPayeePropertyProfile());
                // Indexing [0] assumes the lookup by P001's values returns at least one row.
                cysalinPayeePropertyDTO dto = Mapper.Map<cysalinPayeePropertyDTO>(repository.Select(first)[0]);
                Print("P001 as DTO", dto);
                Print("DTO back to entity", Mapper.Map<cysalinPayeeProperty>(dto));
            }

            // This runs after the using block has closed the repository's connection. zaldeVan01
            // opens its own connection from the variables that CreateDatabase set.
            Console.WriteLine("DeleteDataByKeys(P001): " + new zaldeVan01().DeleteDataByKeys("P001") + " row");
        }

        // Registers the SQL Server stand-in under pProviderName, makes a new SQLite file in the temp folder from the
        // schema and points the two variables at it; returns its connection string.
        public static String CreateDatabase(String pProviderName)
        {
            DbProviderFactories.RegisterFactory(pProviderName, SqlServerStandIn.Instance);
            // The "N" GUID format gives a new file name on every run, and pooling is turned off.
            String connectionString = "Data Source=" + Path.Combine(Path.GetTempPath(), "zaldeVan-" + Guid.NewGuid().ToString("N") + ".db") + ";Pooling=False";
            Environment.SetEnvironmentVariable("zaldeVanConnectionString", connectionString);
            Environment.SetEnvironmentVariable("zaldeVanProviderName", pProviderName);
            using (DbConnection connection = DbConnectionOpener.Open(connectionString, pProviderName))
            {
                DbCommand command = connection.CreateCommand();
                // The script is read from an sql folder beside the built program, so it must be
                // copied to the output.
                command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "sql", "cysalinPayeeProperty.sql"));
                command.ExecuteNonQuery();
            }
            return connectionString;
        }

        /// <summary>
        /// An array such as cysalinPayeeProperty[] converts to object[] and is taken as the list of
        /// rows. A single DTO becomes one row.
        /// </summary>
        private static void Print(String pTitle, params object[] pRows)
        {
            Console.WriteLine(pTitle + ":");
            foreach (object row in pRows)
            {
                // Each public property is printed as Name=value; a null value prints as nothing
                // after the "=".
                Console.WriteLine("  " + String.Join(", ", row.GetType().GetProperties().Select(p => p.Name + "=" + p.GetValue(row))));
            }
        }
    }
}
