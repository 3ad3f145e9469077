/*
 * Checks the SQL literals DBVar.EscByVarType builds from string input. Strings are quoted and
 * escaped, ints and bools come out bare, and dates become ISO text. Null gives NULL unless the
 * DBNull.NotAble flag is passed, and values that don't parse throw.
 */
using System;
using System.Globalization;
using DataAccessServices;
using Xunit;

namespace ELVELIA.Tests
{
    public class DBVarTests
    {
        [Fact]
        public void EscByVarType_QuotesEscapesAndRejectsBadValues()
        {
            Assert.Equal(" N'O''Hara'", DBVar.EscByVarType("O'Hara", DBVar.Type.DBString));
            Assert.Equal("NULL", DBVar.EscByVarType(null, DBVar.Type.DBString));
            // xUnit's Throws<Exception> passes only when the thrown type is exactly Exception, not
            // a subclass.
            Assert.Throws<Exception>(() => DBVar.EscByVarType(null, DBVar.Type.DBString, DBVar.DBNull.NotAble));
            Assert.Equal("NULL", DBVar.EscByVarType(Guid.Empty.ToString(), DBVar.Type.DBGuid, DBVar.DBNull.NotAble));
            Assert.Equal("12", DBVar.EscByVarType("12", DBVar.Type.DBInt));
            Assert.Throws<Exception>(() => DBVar.EscByVarType("1; DROP TABLE x", DBVar.Type.DBInt));
            Assert.Equal("1", DBVar.EscByVarType("True", DBVar.Type.DBBool));
            string date = new DateTime(2024, 3, 5, 14, 7, 9).ToString(CultureInfo.CurrentCulture);
            // The input is written in the current culture, so the parse must follow that culture
            // to give this fixed ISO form with milliseconds.
            Assert.Equal("'2024-03-05T14:07:09.000'", DBVar.EscByVarType(date, DBVar.Type.DBDateTime));
        }
    }
}
