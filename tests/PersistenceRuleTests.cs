/*
 * Checks the rules the persisters keep against a live database, mostly through AgencyFeePersister:
 * stale versions, guarded bulk deletes, lists, data sets, counts and extremes, SqlExecutor paging
 * and binding, rollback, lid, code and bill-number counters, and a registered checker. Rows are
 * kept apart by Lids from PersisterTests.NewValue or by an Xtype each test clears first. Work that
 * changes shared counters runs in a transaction that is always rolled back.
 */
using System;
using System.Data;
using Gentle.Framework;
using Lorledex.Framework;
using Lorledex.Persister;
using Xunit;

namespace Lorledex.Tests
{
    /// <summary>
    /// The rules the persisters rest on, through AgencyFeePersister (and SettleBillPersister for bill numbers).
    /// </summary>
    public class PersistenceRuleTests
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so each test gets its own persister.
        /// </summary>
        private readonly AgencyFeePersister fees = new AgencyFeePersister();

        /// <summary>
        /// The Lid comes from the shared counter in PersisterTests, so no two calls in one run give
        /// the same Lid; a refused insert fails the test at once.
        /// </summary>
        private AgencyFee NewFee(int xtype, int objectLid, decimal paidMoney, string remark)
        {
            DateTime now = new DateTime(2026, 12, 1);
            AgencyFee fee = new AgencyFee((int)PersisterTests.NewValue(typeof(int)), xtype, objectLid, now, paidMoney, 1, 1, 0, remark, 1, now, 1, now, 1);
            Assert.True(fees.Persist(fee).Successful);
            return fee;
        }

        /// <summary>
        /// Rows of this test alone: xtype is its own marker, cleared first.
        /// </summary>
        private void NewFees(int xtype)
        {
            // Clears rows an earlier run left with this Xtype, so the three inserts below are the
            // only rows with it.
            fees.Delete(new Filter("Xtype", xtype));
            // PaidMoney goes in as 3, 1, 2, unlike its sorted order, so that each order by shows
            // in the results; the remarks a, b, c follow PaidMoney 1, 2, 3.
            NewFee(xtype, 1, 3m, "c");
            NewFee(xtype, 1, 1m, "a");
            NewFee(xtype, 2, 2m, "b");
        }

        [Fact]
        public void StaleVersionIsRefusedWithDataChangedAndLeavesTheRow()
        {
            AgencyFee fee = NewFee(0, 0, 1m, "new");
            AgencyFee first = fees.Retrieve(fee.Lid);
            // Both copies are read before either is saved, so they carry the same version.
            AgencyFee stale = fees.Retrieve(fee.Lid);
            first.Remark = "first";
            Assert.True(fees.Persist(first).Successful);

            stale.Remark = "stale";
            // stale still holds the version read before first was saved, so this save must be
            // refused.
            ResultObject result = fees.Persist(stale);

            Assert.False(result.Successful);
            Assert.Equal((int)DataErrorCode.DataChanged, result.ErrorCode);
            Assert.Equal("first", fees.Retrieve(fee.Lid).Remark);
            // The refused save changes neither the remark nor the version first left.
            Assert.Equal(first.Version, fees.Retrieve(fee.Lid).Version);
        }

        [Fact]
        public void BulkDeleteNeedsAWhereOrAFilterAndDeletesOnlyTheFilteredRows()
        {
            // With no where and no filter, or an empty where and only a null filter, Delete throws
            // instead of deleting the whole table.
            Assert.Throws<FrameworkException>(() => fees.Delete());
            Assert.Throws<FrameworkException>(() => fees.Delete(string.Empty, new Filter[] { null }));
            int kept = (int)PersisterTests.NewValue(typeof(int));
            int removed = kept + 1;
            NewFee(0, kept, 1m, "kept");
            NewFee(0, removed, 1m, "removed");
            NewFee(0, removed, 2m, "removed");

            // Only the two rows with ObjectLid removed match; the kept row must stay.
            fees.Delete(new Filter("ObjectLid", removed));

            Assert.Equal(0, fees.Count(new Filter("ObjectLid", removed)));
            Assert.Equal(1, fees.Count(new Filter("ObjectLid", kept)));
        }

        [Fact]
        public void ListsDataCountsAndExtremesFollowWhereOrderFiltersAndRowLimit()
        {
            NewFees(900001);

            // The where keeps Xtype 900001 and the filter ObjectLid 1, which leaves c (3) and a
            // (1); PaidMoney desc gives c, then a.
            Assert.Equal(new[] { "c", "a" }, Remarks(fees.RetrieveList("Xtype = 900001", "PaidMoney desc", new Filter("ObjectLid", 1))));
            // Ordered by PaidMoney with a limit of 1, only a (1) is left.
            Assert.Equal(new[] { "a" }, Remarks(fees.RetrieveList("PaidMoney", 1, new Filter("Xtype", 900001))));
            // Both filters hold together: PaidMoney > 1 leaves b (2) and c (3), in ascending
            // order.
            Assert.Equal(new[] { "b", "c" }, Remarks(fees.RetrieveList("PaidMoney", new Filter("Xtype", 900001), new Filter("PaidMoney", Operator.GreaterThan, 1m))));
            // Same where, order and limit as a DataSet: rows a and b, with a first.
            DataSet data = fees.RetrieveData("Xtype = 900001", "PaidMoney", 2);
            Assert.Equal(2, data.Tables[0].Rows.Count);
            Assert.Equal("a", data.Tables[0].Rows[0]["Remark"]);
            // The where and the filter are combined: ObjectLid 1 leaves c and a, so 2.
            Assert.Equal(2, fees.Count("Xtype = 900001", new Filter("ObjectLid", 1)));
            Assert.Equal(3m, fees.Max("PaidMoney", "Xtype = 900001"));
            Assert.Equal(1m, fees.Min("PaidMoney", "Xtype = 900001"));
            // Max over no rows gives null, not zero.
            Assert.Null(fees.Max("PaidMoney", "Xtype = -1"));
        }

        [Fact]
        public void SchemaNamesAColumnBehindItsAliasWhenAsked()
        {
            // An alias makes the column name carry it as a prefix; passing false leaves it bare.
            Assert.Equal("f.Xtype", new Lorledex.Schema.AgencyFeeSchema("f").GetXtype());
            Assert.Equal("Xtype", new Lorledex.Schema.AgencyFeeSchema("f").GetXtype(false));
            Assert.Equal("Xtype", new Lorledex.Schema.AgencyFeeSchema().GetXtype());
        }

        [Fact]
        public void SqlExecutorPagesCountsAndBindsParameters()
        {
            NewFees(900002);
            ParamterList pars = new ParamterList();
            pars.Add("xtype", 900002);
            int count;

            // Ordered by PaidMoney the rows are a, b, c; the page holds b and c, while count
            // reports all 3 matching rows.
            DataTable page = SqlExecutor.Query(new QueryBuilder("select Remark from AgencyFee where Xtype = @xtype order by PaidMoney"), pars, 2, 1, out count);

            Assert.Equal(3, count);
            Assert.Equal(new object[] { "b", "c" }, new[] { page.Rows[0][0], page.Rows[1][0] });
            pars.Add("remark", "z");
            // The update binds both parameters and touches all three rows of this Xtype.
            Assert.Equal(3, SqlExecutor.ExecuteUpdate("update AgencyFee set Remark = @remark where Xtype = @xtype", pars).RowsAffected);
        }

        [Fact]
        public void WorkInARolledBackTransactionLeavesNothing()
        {
            // Persist and Retrieve with the transaction see the uncommitted row; after Rollback a
            // Retrieve with no transaction finds nothing.
            Transaction transaction = new Transaction();
            AgencyFee fee = new AgencyFee((int)PersisterTests.NewValue(typeof(int)), 0, 0, DateTime.Today, 1m, 1, 1, 0, "tx", 1, DateTime.Today, 1, DateTime.Today, 1);
            Assert.True(fees.Persist(fee, transaction).Successful);
            Assert.NotNull(fees.Retrieve(fee.Lid, transaction));

            transaction.Rollback();

            Assert.Null(fees.Retrieve(fee.Lid));
        }

        [Fact]
        public void LidsCodesAndBillNumbersCountOn()
        {
            // The code is the prefix plus digits, 8 characters in all, e.g. AF000123, and the next
            // call gives the next number, AF000124.
            string first = fees.NextCode("AF", 8);
            Assert.Equal(8, first.Length);
            Assert.StartsWith("AF", first);
            Assert.Equal(int.Parse(first.Substring(2)) + 1, int.Parse(fees.NextCode("AF", 8).Substring(2)));

            SettleBillPersister bills = new SettleBillPersister();
            Transaction transaction = new Transaction();
            try
            {
                // Within the transaction each NextLid is one more than the last; UpdateLid sets
                // the counter, so after 500 the next is 501.
                Assert.Equal(fees.NextLid(transaction) + 1, fees.NextLid(transaction));
                fees.UpdateLid(transaction, 500);
                Assert.Equal(501, fees.NextLid(transaction));

                ParamterList pars = new ParamterList();
                pars.Add("tableName", bills.TableName);
                // With neither the table's own row nor the shared row whose TableName is null,
                // NextBillNumber gives a number named after the table.
                SqlExecutor.ExecuteDelete(transaction, "delete from T_BillNumber where TableName = @tableName or TableName is null", pars);
                Assert.Equal("SettleBill", bills.NextBillNumber("ORG", transaction).TableName);
                SqlExecutor.ExecuteDelete(transaction, "delete from T_BillNumber where TableName = @tableName", pars);
                // Only the shared row is left, at 41; NextBillNumber falls back to it and gives
                // 42, written after the prefix as ORG42.
                SqlExecutor.ExecuteInsert(transaction, "insert into T_BillNumber (TableName, CurrentNumber) values (null, 41)");
                BillNumber shared = bills.NextBillNumber("ORG", transaction);
                Assert.Null(shared.TableName);
                Assert.Equal("ORG42", shared.ToString());
                // Setting the shared row to 100 makes the next number 101.
                bills.UpdateBillNumber(transaction, new BillNumber(null, "ORG", 100));
                Assert.Equal(101, bills.NextBillNumber("ORG", transaction).Number);
            }
            finally
            {
                // Rolling back undoes every counter change this test made.
                transaction.Rollback();
            }
        }

        /// <summary>
        /// Refuses any insert whose Remark is "refuse"; updates and deletes always pass.
        /// </summary>
        private class RefuseMarked : IPersistentChecker<AgencyFee>
        {
            public ResultObject CheckInsert(AgencyFee entity)
            {
                ResultObject result = new ResultObject();
                if (entity.Remark == "refuse")
                {
                    // The error on the result is what Persist must report as unsuccessful in the
                    // test below.
                    result.SetError(1, CriticalLevel.Error, "refused", null, entity);
                }
                return result;
            }

            public ResultObject CheckUpdate(AgencyFee entity)
            {
                return new ResultObject();
            }

            public ResultObject CheckDelete(AgencyFee entity)
            {
                return new ResultObject();
            }
        }

        [Fact]
        public void ARegisteredCheckerRefusesAnInsert()
        {
            // Registers only when no checker is found, so running the test again in one process
            // does not register a second.
            if (ComponentFactory.GetChecker<AgencyFee>() == null)
            {
                ComponentFactory.Container.Register(Castle.MicroKernel.Registration.Component.For<IPersistentChecker<AgencyFee>>().ImplementedBy<RefuseMarked>());
            }
            AgencyFeePersister checkedFees = new AgencyFeePersister();
            AgencyFee fee = new AgencyFee((int)PersisterTests.NewValue(typeof(int)), 0, 0, DateTime.Today, 1m, 1, 1, 0, "refuse", 1, DateTime.Today, 1, DateTime.Today, 1);

            Assert.False(checkedFees.Persist(fee).Successful);
            // A refused insert leaves no row behind.
            Assert.Null(checkedFees.Retrieve(fee.Lid));
        }

        private static string[] Remarks(System.Collections.Generic.IList<AgencyFee> list)
        {
            string[] remarks = new string[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                remarks[i] = list[i].Remark;
            }
            return remarks;
        }
    }
}
