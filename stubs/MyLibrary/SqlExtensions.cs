// Replacement for the MyLibrary SQL string extensions, which can't be had: they splice a caller's select
// list, filter, ordering or SET list into a repository's statement. Own code written from this project's callers.
using System;
using System.Text.RegularExpressions;

namespace MyLibrary
{
    public static class SqlExtensions
    {
        public static String SelectExtension(this String pSql, String pSELECT, String pWHERE, String pORDER)
        {
            pSql = Splice(pSql, @"\*(?=\s+FROM\b)", pSELECT, "{0}");
            pSql = Splice(pSql, @"(?<=\bWHERE 1 = 1)", pWHERE, "\n    AND ({0})");
            return Splice(pSql, @"(?<=\bORDER BY\b)[^\n]*", pORDER, " {0}");
        }

        public static String DeleteSqlExtension(this String pSql, String pWHERE)
        {
            return Splice(pSql, @"\z", pWHERE, "    AND ({0})\n");
        }

        public static String UpdateSqlExtension(this String pSql, String pSET, String pWHERE)
        {
            return Splice(pSql, @"(?<=\bSET\b)[\s\S]*?(?=\bFROM\b)", pSET, " {0}\n    ").DeleteSqlExtension(pWHERE);
        }

        // Replaces the first match of pPattern with pArgument put into pFormat; a null or empty pArgument leaves the statement as it is.
        private static String Splice(String pSql, String pPattern, String pArgument, String pFormat)
        {
            return String.IsNullOrEmpty(pArgument) ? pSql : new Regex(pPattern).Replace(pSql, m => String.Format(pFormat, pArgument), 1);
        }
    }
}
