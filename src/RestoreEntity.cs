/*
 * Describes one restorable backup (full or differential, its base full backup file, date,
 * destination, size and restore status) and gives it value equality. Two entities are equal when
 * Date, Destination, Size and Status match; IsFullBackup and FullBackupFile are ignored.
 * GetHashCode uses the same four values, so equal entities hash alike. The == and != overloads
 * route through Equals, so they compare values rather than references.
 */
using System;

namespace PELDEBEX.ServerCluster.Personal.Backup
{
    [Serializable]
    public class RestoreEntity : IEquatable<RestoreEntity>
    {
        private bool isFullBackup;
        private string fullBackupFile;
        private DateTime date;
        private string destination;
        private long size;
        private RestoreStatus status;

        public bool IsFullBackup
        {
            get
            {
                return isFullBackup;
            }
            set
            {
                isFullBackup = value;
            }
        }
        public string FullBackupFile
        {
            get
            {
                return fullBackupFile;
            }
            set
            {
                fullBackupFile = value;
            }
        }
        public DateTime Date
        {
            get
            {
                return date;
            }
            set
            {
                date = value;
            }
        }
        public string Destination
        {
            get
            {
                return destination;
            }
            set
            {
                destination = value;
            }
        }
        public long Size
        {
            get
            {
                return size;
            }
            set
            {
                size = value;
            }
        }
        public RestoreStatus Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }
        #region IEquatable<RestoreEntity> Members

        public bool Equals(RestoreEntity other)
        {
            if (object.ReferenceEquals(other, this)) return true;
            if (other == null) return false;

            // Destination is compared with string ==, so two null destinations count as equal.
            return this.Date == other.Date && this.Destination == other.Destination && this.Size == other.Size && this.Status == other.Status;
        }

        #endregion

        public override bool Equals(object obj)
        {
            if (object.ReferenceEquals(obj, this))
            {
                return true;
            }
            if (obj == null)
            {
                return false;
            }
            // Only an object of exactly the same runtime type can be equal through this override,
            // so a derived instance never equals a base one here.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            RestoreEntity other = (RestoreEntity)obj;
            return this.Equals(other);
        }

        public override int GetHashCode()
        {
            // XOR joins the four hashes, and a null Destination adds 0; because XOR ignores order,
            // unequal entities may share a hash, which hashing allows.
            return this.Date.GetHashCode()
                ^ (this.Destination == null ? 0 : this.Destination.GetHashCode())
                ^ this.Size.GetHashCode()
                ^ this.Status.GetHashCode();
        }
        public static bool operator ==(RestoreEntity obj1, RestoreEntity obj2)
        {
            // The casts to object force a reference comparison and keep the call from recursing
            // into this operator; two nulls are equal, one null is not.
            if ((object)obj1 == (object)obj2)
                return true;
            if (((object)obj1 == null) || ((object)obj2 == null))
                return false;

            return obj1.Equals(obj2);
        }

        public static bool operator !=(RestoreEntity obj1, RestoreEntity obj2)
        {
            return !(obj1 == obj2);
        }
        /// <summary>
        /// These mixed overloads let a RestoreEntity be compared with any object; the
        /// Equals(object) override then rejects other types.
        /// </summary>
        public static bool operator ==(RestoreEntity obj1, object obj2)
        {
            if ((object)obj1 == obj2)
                return true;
            if (((object)obj1 == null) || (obj2 == null))
                return false;

            return obj1.Equals(obj2);
        }

        public static bool operator !=(RestoreEntity obj1, object obj2)
        {
            return !(obj1 == obj2);
        }
        public static bool operator ==(object obj1, RestoreEntity obj2)
        {
            if (obj1 == (object)obj2)
                return true;
            if ((obj1 == null) || ((object)obj2 == null))
                return false;

            // The RestoreEntity side makes the call, so the comparison runs through
            // RestoreEntity's own Equals(object) whichever operand it is.
            return obj2.Equals(obj1);
        }

        public static bool operator !=(object obj1, RestoreEntity obj2)
        {
            return !(obj1 == obj2);
        }
    }
}
