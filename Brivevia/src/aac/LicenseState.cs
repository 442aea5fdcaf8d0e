namespace aac
{
    using System;
    using App.Extension;
    using App.Licensing.Tiers;

    /// <summary>
    /// The licence of this copy. No licence key, owner or seat data is held anywhere, so the copy
    /// is unregistered: the free edition with no owner, no seats and no expiry date. Only the days
    /// of use are counted, from the first day the state was read on this machine.
    /// </summary>
    internal static class LicenseState
    {
        public static LicenseTier Edition
        {
            get { return LicenseTier.Free; }
        }

        public static bool IsRegistered
        {
            get { return Edition > LicenseTier.Free; }
        }

        public static bool IsExpired
        {
            get { return false; }
        }

        public static bool IsSuspended
        {
            get { return false; }
        }

        public static bool ShowRenewal
        {
            get { return false; }
        }

        public static DateTime? ExpiryDate
        {
            get { return null; }
        }

        public static int SeatCount
        {
            get { return 0; }
        }

        public static string OwnerName
        {
            get { return null; }
        }

        public static string OwnerEmail
        {
            get { return null; }
        }

        public static string ProductUrl
        {
            get { return null; }
        }

        public static string Details
        {
            get { return null; }
        }

        /// <summary>
        /// Whole days since the first use, which is stored with the settings when first read.
        /// </summary>
        public static int DaysUsed
        {
            get
            {
                string name = du.StringTable.FirstUseSetting();
                long firstUse = ExtensionMain.Settings.Get<long>(name, 0L);
                if (firstUse == 0L)
                {
                    firstUse = DateTime.Today.Ticks;
                    ExtensionMain.Settings.Set(name, firstUse);
                    ExtensionMain.Settings.SaveToOwner();
                }
                return (int)(DateTime.Today - new DateTime(firstUse)).TotalDays;
            }
        }
    }
}
