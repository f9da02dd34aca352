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
            pSql = ReplaceFirst(pSql, @"\*(?=\s+FROM\b)", pSELECT);
            pSql = ReplaceFirst(pSql, @"(?<=\bWHERE 1 = 1)", String.IsNullOrEmpty(pWHERE) ? null : "\n    AND (" + pWHERE + ")");
            return ReplaceFirst(pSql, @"(?<=\bORDER BY\b)[^\n]*", " " + pORDER);
        }

        public static String DeleteSqlExtension(this String pSql, String pWHERE)
        {
            return String.IsNullOrEmpty(pWHERE) ? pSql : pSql + "    AND (" + pWHERE + ")\n";
        }

        public static String UpdateSqlExtension(this String pSql, String pSET, String pWHERE)
        {
            return ReplaceFirst(pSql, @"(?<=\bSET\b)[\s\S]*?(?=\bFROM\b)", " " + pSET + "\n    ").DeleteSqlExtension(pWHERE);
        }

        // pValue is blank when the caller's argument was null or empty; the statement then stays as it is.
        private static String ReplaceFirst(String pSql, String pPattern, String pValue)
        {
            return String.IsNullOrWhiteSpace(pValue) ? pSql : new Regex(pPattern).Replace(pSql, m => pValue, 1);
        }
    }
}
