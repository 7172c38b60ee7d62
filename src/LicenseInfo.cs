/*
 * Holds a license status and a creation date, and derives expiry from them; IsExpired compares the
 * current UTC time against ExpireDate.
 */
using System;

namespace PELDEBEX.ServerCluster.Personal.Backup
{
    public class LicenseInfo
    {
        private readonly DateTime creationDate;
        private LicenseStatus licenseStatus;
        public LicenseInfo(LicenseStatus licenseStatus, DateTime creationDate)
        {
            this.LicenseStatus = licenseStatus;
            this.creationDate = creationDate;
        }
        public DateTime ExpireDate
        {
            get
            {
                // MaxValue means a permanent license
                if (creationDate != DateTime.MaxValue)
                {
                    // For example, a license created at 09:00 expires 30 days later at 09:00. The
                    // MaxValue branch also keeps AddDays from going past the largest DateTime.
                    return creationDate.AddDays(30);
                }
                return DateTime.MaxValue;
            }
        }
        public LicenseStatus LicenseStatus
        {
            get { return licenseStatus; }
            private set { licenseStatus = value; }
        }
        public bool IsExpired
        {
            get
            {
                // creationDate is compared with UtcNow without conversion, so it is treated as
                // UTC; a MaxValue expiry is never passed.
                return DateTime.UtcNow > ExpireDate;
            }
        }
    }
}
