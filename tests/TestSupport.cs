using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using WELTELIO.ChinaUnicomInventory.BLL;
using WELTELIO.ChinaUnicomInventory.Common;
using WELTELIO.ChinaUnicomInventory.Model;
using WELTELIO.ChinaUnicomInventory.Service;
using Xunit;

// The tests share the database path and the signed-in user.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WELTELIO.ChinaUnicomInventory.Tests
{
    internal static class TestSupport
    {
        /// <summary>
        /// Points the program at a new, empty database.
        /// </summary>
        public static void NewDatabase()
        {
            SQLiteHelper.DatabasePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        }

        /// <summary>
        /// Plans A (10 yuan, 100 MB, 0.1 yuan/MB) and B (30 yuan, 500 MB, 0.05 yuan/MB).
        /// </summary>
        public static List<RatePlan> PlansAB()
        {
            RatePlanBLL bll = new RatePlanBLL();
            bll.Add(new RatePlan { RatePlanName = "A", MonthlyFee = 10, IncludedData = 100, OveragePrice = 0.1m });
            bll.Add(new RatePlan { RatePlanName = "B", MonthlyFee = 30, IncludedData = 500, OveragePrice = 0.05m });
            return bll.GetModelList();
        }

        /// <summary>
        /// Stores one card a usage, its ICCID the usage's text.
        /// </summary>
        public static void AddCards(int scheme, RatePlan plan, params decimal[] usages)
        {
            new SimBLL().Add(usages.Select(u => new Sim { ICCID = u.ToString(), CycleToDateUsage = u, Scheme = scheme, SuggestionRatePlanID = plan.RatePlanID }).ToList());
        }

        /// <summary>
        /// "ICCID plan usage" of every card of the scheme, by usage.
        /// </summary>
        public static string Rows(int scheme)
        {
            return string.Join(", ", new SimBLL().GetModelList(scheme).Select(s => s.ICCID + " " + s.SuggestionRatePlanName + " " + s.CycleToDateUsage));
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }

    /// <summary>
    /// Runs stubs/account_server.py on a free port and points Config.serviceUrl at it.
    /// </summary>
    public class AccountServer : IDisposable
    {
        private readonly Process process;

        public AccountServer()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs")))
            {
                root = Path.GetDirectoryName(root);
            }
            process = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(root, "stubs", "account_server.py") + "\" " + port) { UseShellExecute = false });
            Config.serviceUrl = "http://127.0.0.1:" + port;
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public void Dispose()
        {
            process.Kill();
        }
    }
}
