/*
 * Starts the server's Main on a background thread of the test process, then, through a TCP
 * remoting proxy to its AgencyFeePersister, persists, reads, bulk-deletes by Lid and reads again
 * one AgencyFee.
 */
using System;
using System.Configuration;
using System.Runtime.Remoting;
using System.Threading;
using Lorledex.Persister;
using Xunit;

namespace Lorledex.Tests
{
    public class ServerTests
    {
        [Fact]
        public void AClientSavesReadsAndRemovesThroughARemotingProxy()
        {
            new Thread(Lorledex.Server.Program.Main) { IsBackground = true }.Start();
            // Polls every 100 ms, at most 100 times, until 68 or more well-known service types are
            // registered; after that it goes on whatever the count.
            for (int i = 0; i < 100 && RemotingConfiguration.GetRegisteredWellKnownServiceTypes().Length < 68; i++)
            {
                Thread.Sleep(100);
            }
            IAgencyFeePersister remote = (IAgencyFeePersister)Activator.GetObject(typeof(IAgencyFeePersister), "tcp://127.0.0.1:" + ConfigurationManager.AppSettings["Port"] + "/AgencyFeePersister");
            AgencyFee fee = new AgencyFee((int)PersisterTests.NewValue(typeof(int)), 0, 0, DateTime.Today, 1m, 1, 1, 0, "remote", 1, DateTime.Today, 1, DateTime.Today, 1);

            Assert.True(RemotingServices.IsTransparentProxy(remote));
            Assert.True(remote.Persist(fee).Successful);
            Assert.Equal("remote", remote.Retrieve(fee.Lid).Remark);
            // Delete's ResultObject carries the SqlResult in Tag across remoting; exactly one row
            // goes.
            Assert.Equal(1, ((Gentle.Framework.SqlResult)remote.Delete(new Lorledex.Framework.Filter("Lid", fee.Lid)).Tag).RowsAffected);
            Assert.Null(remote.Retrieve(fee.Lid));
        }
    }
}
