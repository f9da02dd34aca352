/*
 * Supplies the SQL text for reading, adding, changing and removing rows of the
 * cysalinPayeeProperty table to the GenericADORepository base. The fixed texts filter on the
 * optional @cysalinPayeePropertyNo parameter. SelectAnySQL, DeleteSQL and UpdateSQL pass their
 * fixed text, together with the caller's fragments, through SelectExtension, DeleteSqlExtension or
 * UpdateSqlExtension and return that result. Lines starting with -- inside the strings are SQL
 * comments, so the database skips those bank columns.
 */
using System;
using System.Data.Common;
using Core.Database;
using Core.Repository;
using zaldeVan.Domain;
using MyLibrary;

namespace zaldeVan.Repository
{
    public class cysalinPayeePropertyRepository : GenericADORepository<cysalinPayeeProperty>, IDisposable
    {
        /// <summary>
        /// Both arguments go to the base unchanged; this class keeps no state of its own and only
        /// returns SQL strings.
        /// </summary>
        public cysalinPayeePropertyRepository(string pConnectionString, string pProviderName)
            : base(pConnectionString, pProviderName)
        {           
        }

        protected override String SelectSQL()
        {
            // WHERE 1 = 1 lets each filter start with AND. A null @cysalinPayeePropertyNo drops the
            // filter and lists all records in number order.
            String strSql = @"
SELECT TOP 100 PERCENT *
    FROM cysalinPayeeProperty A
    WHERE 1 = 1
    --AND (A.bnkBankNo = @bnkBankNo OR @bnkBankNo IS NULL)
    --AND (A.bnksBankSubNo = @bnksBankSubNo OR @bnksBankSubNo IS NULL)
	  AND (A.cysalinPayeePropertyNo = @cysalinPayeePropertyNo OR @cysalinPayeePropertyNo IS NULL)

    ORDER BY  A.cysalinPayeePropertyNo    --A.bnkBankNo, A.bnksBankSubNo
";
            // Example: with @cysalinPayeePropertyNo = 5 the query returns only row 5, while a null
            // value returns every row in number order.
            return strSql;
        }

        protected override String SelectAnySQL(String pSELECT, String pWHERE, String pORDER)
        {
            // This text has no filter beyond 1 = 1 and already ends in ORDER BY; pSELECT, pWHERE
            // and pORDER take effect only through SelectExtension.
            String strSql = @"
SELECT TOP 100 PERCENT *
    FROM cysalinPayeeProperty A
    WHERE 1 = 1
    ORDER BY  A.cysalinPayeePropertyNo    ---A.bnkBankNo, A.bnksBankSubNo
";
            return strSql.SelectExtension(pSELECT, pWHERE, pORDER);
        }

        protected override String InsertSQL()
        {
            // The column list and the VALUES list pair up one to one in the same order, five
            // entries each. A new column needs an entry in both lists and a parameter of the same
            // name.
            String strSql = @"
INSERT INTO cysalinPayeeProperty
    (
	--  bnkBankNo, bnksBankSubNo, bnksBankSubName, bnksBankSubAlias, bnksToBankSubNo
    --, bnksToBankSubDate, bnksOldName, bnksMemo, bnksCreateDate, bnksStopFlag
    --, bnksStopDate
	  cysalinPayeePropertyNo,
cysalinPayeePropertyName,
CreateDate,
StopFlag,
StopDate

	)
VALUES
    (
	--@bnkBankNo, @bnksBankSubNo, @bnksBankSubName, @bnksBankSubAlias, @bnksToBankSubNo
    --, @bnksToBankSubDate, @bnksOldName, @bnksMemo, @bnksCreateDate, @bnksStopFlag
    --, @bnksStopDate
	 @cysalinPayeePropertyNo,
@cysalinPayeePropertyName,
@CreateDate,
@StopFlag,
@StopDate

	)
";
            return strSql;
        }

        protected override String DeleteSQL(String pWHERE)
        {
            // A null @cysalinPayeePropertyNo matches every row, so this delete then removes the whole
            // table unless pWHERE narrows it.
            String strSql = @"
DELETE A
    FROM cysalinPayeeProperty A
    WHERE 1 = 1
    --AND (A.bnkBankNo = @bnkBankNo OR @bnkBankNo IS NULL)
    --AND (A.bnksBankSubNo = @bnksBankSubNo OR @bnksBankSubNo IS NULL)
	AND (A.cysalinPayeePropertyNo = @cysalinPayeePropertyNo OR @cysalinPayeePropertyNo IS NULL)

";
            // The method returns the output of DeleteSqlExtension, which receives this fixed text
            // together with pWHERE.
            return strSql.DeleteSqlExtension(pWHERE);
        }

        protected override String UpdateSQL(String pSET, String pWHERE)
        {
            // One @cysalinPayeePropertyNo feeds both SET and WHERE, so the number written always
            // equals the number matched; this statement cannot renumber a record. With the
            // parameter null, every row matches.
            String strSql = @"
UPDATE A
    SET 
	    -- bnkBankNo = @bnkBankNo
        --,bnksBankSubNo = @bnksBankSubNo
        --,bnksBankSubName = @bnksBankSubName
        --,bnksBankSubAlias = @bnksBankSubAlias
        --,bnksToBankSubNo = @bnksToBankSubNo
        --,bnksToBankSubDate = @bnksToBankSubDate
        --,bnksOldName = @bnksOldName
        --,bnksMemo = @bnksMemo
        --,bnksCreateDate = @bnksCreateDate
        --,bnksStopFlag = @bnksStopFlag
        --,bnksStopDate = @bnksStopDate
		cysalinPayeePropertyNo = @cysalinPayeePropertyNo,
cysalinPayeePropertyName = @cysalinPayeePropertyName,
CreateDate = @CreateDate,
StopFlag = @StopFlag,
StopDate = @StopDate


    FROM cysalinPayeeProperty A
    WHERE 1 = 1
    --AND (A.bnkBankNo = @bnkBankNo OR @bnkBankNo IS NULL)
    --AND (A.bnksBankSubNo = @bnksBankSubNo OR @bnksBankSubNo IS NULL)
	AND (A.cysalinPayeePropertyNo = @cysalinPayeePropertyNo OR @cysalinPayeePropertyNo IS NULL)

";
            // pSET and pWHERE reach the statement only through UpdateSqlExtension, and its output
            // is what this method returns.
            return strSql.UpdateSqlExtension(pSET, pWHERE);
        }
    }
}
