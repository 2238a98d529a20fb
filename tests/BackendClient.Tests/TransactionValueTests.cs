/*
 * Checks the request body that each TransactionValue entry writes. Form runs an entry through
 * AddParam and GetValue and serializes the result, so the expected JSON strings pin down key
 * names, nesting and key order. The tests also check which target wins when both inDate and where
 * are set, and the exception messages for incomplete entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.Json;
using BackEnd;
using Xunit;

namespace BackendClient.Tests
{
    /// <summary>
    /// Job 15: the request form each transaction entry writes through AddParam.
    /// </summary>
    public class TransactionValueTests
    {
        private static string Form(TransactionValue value)
        {
            // AddParam fills this list by reference. GetValue then turns it into the object that
            // is serialized.
            List<SortedList> body = new List<SortedList>();
            value.AddParam(ref body);
            return JsonSerializer.Serialize(TransactionValue.GetValue(ref body));
        }

        private static Param Score(int score)
        {
            Param param = new Param();
            param.Add("score", score);
            return param;
        }

        [Fact]
        public void EachActionWritesItsShape()
        {
            Where where = new Where();
            where.Equal("nickname", "fox");

            // A null where with an inDate targets the row by inDate alone.
            Assert.Equal("""[{"Get":{"inDate":"d1","table":"chars"}}]""",
                Form(TransactionValue.SetGetV2("chars", "d1", null)));
            Assert.Equal("""[{"Put":{"params":{"score":3},"table":"chars"}}]""",
                Form(TransactionValue.SetInsert("chars", Score(3))));
            // Unlike Get, Put and Delete, Update is written as an array of objects that repeat the
            // action name inside each entry.
            Assert.Equal("""[{"Update":[{"action":"Update","inDate":"d1","params":{"score":4},"table":"chars"}]}]""",
                Form(TransactionValue.SetUpdateV2("chars", "d1", null, Score(4))));
            Assert.Equal("""[{"Update":[{"action":"Update","params":{"score":5},"table":"chars","where":{"nickname":"fox"}}]}]""",
                Form(TransactionValue.SetUpdate("chars", where, Score(5))));
            Assert.Equal("""[{"Delete":{"table":"chars","where":{"nickname":"fox"}}}]""",
                Form(TransactionValue.SetDelete("chars", where)));
        }

        /// <summary>
        /// With both set, only inDate appears and where is dropped. ownerInDate is sent alongside
        /// inDate but not alongside where.
        /// </summary>
        [Fact]
        public void InDateWinsOverWhereAndCarriesTheOwner()
        {
            Where where = new Where();
            where.Equal("level", 7);
            TransactionValue both = TransactionValue.SetGet("chars", where);
            both.inDate = "d1";
            both.ownerInDate = "o1";
            Assert.Equal("""[{"Get":{"inDate":"d1","ownerInDate":"o1","table":"chars"}}]""", Form(both));

            // ownerInDate is set here, yet the expected Delete body has no ownerInDate key because
            // the row is chosen by where.
            TransactionValue byWhere = TransactionValue.SetDelete("chars", where);
            byWhere.ownerInDate = "o1";
            Assert.Equal("""[{"Delete":{"table":"chars","where":{"level":7}}}]""", Form(byWhere));
        }

        [Fact]
        public void IncompleteEntriesAreRefused()
        {
            // Each missing part raises a plain Exception whose message names it. An entry built
            // without a Set method has no action.
            Assert.Equal("action is null", Assert.Throws<Exception>(() => Form(new TransactionValue { table = "chars" })).Message);
            Assert.Equal("table name is null or empty",
                Assert.Throws<Exception>(() => Form(TransactionValue.SetInsert("", Score(1)))).Message);
            Assert.Equal("param is null", Assert.Throws<Exception>(() => Form(TransactionValue.SetInsert("chars", null))).Message);
            // An empty inDate with a null where counts as having no target at all.
            Assert.Equal("inDate and where is null",
                Assert.Throws<Exception>(() => Form(TransactionValue.SetUpdateV2("chars", "", null, Score(1)))).Message);
        }
    }
}
