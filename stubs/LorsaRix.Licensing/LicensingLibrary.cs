// Stand-in for the maker's LorsaRix.Licensing library: the trial is counted from the first run on
// this machine, recorded per product code in the user's application data folder. No licence server
// can be reached, so no user is ever licensed.
using System;
using System.Globalization;
using System.IO;

namespace LorsaRix.Licensing
{
    public class LicensingLibrary
    {
        private readonly string _productCode;

        public LicensingLibrary(string productCode, string productName, string webSite, string userName, string licenceKey)
        {
            _productCode = productCode;
            ProductName = productName;
        }

        public int TrialDays { get; set; }

        public bool LicensedUser
        {
            get { return false; }
        }

        public string AdditionalInfo { get; private set; }

        internal string ProductName { get; private set; }

        // True while the trial lasts.
        public bool CheckLicense()
        {
            int daysLeft = TrialDays - DaysSinceFirstRun();
            AdditionalInfo = daysLeft > 0 ? "Trial version: " + daysLeft + " day(s) left." : "Trial version: the trial has expired.";
            return daysLeft > 0;
        }

        internal bool Register(string key)
        {
            return LicenceServer.Activate(_productCode, key);
        }

        // A record that cannot be read, or that lies in the future, counts as an expired trial.
        private int DaysSinceFirstRun()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LorsaRix");
            string record = Path.Combine(folder, _productCode + ".trial");
            if (!File.Exists(record))
            {
                Directory.CreateDirectory(folder);
                File.WriteAllText(record, DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            }
            DateTime firstRun;
            if (!DateTime.TryParseExact(File.ReadAllText(record).Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out firstRun)
                || firstRun > DateTime.Today)
            {
                return int.MaxValue;
            }
            return (int)(DateTime.Today - firstRun).TotalDays;
        }
    }
}
