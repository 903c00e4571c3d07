// Stand-in for WMI (System.Management), which Linux lacks: it answers the one query InstallFunc
// makes, Win32_LogicalDisk WHERE DriveType = 3, from this machine's fixed drives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string query;

        public ManagementObjectSearcher(string query)
        {
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            if (!query.Contains("Win32_LogicalDisk") || !query.Contains("DriveType = 3"))
            {
                throw new NotSupportedException("Only fixed logical disks can be queried: " + query);
            }
            return new ManagementObjectCollection(DriveInfo.GetDrives().Where(d => d.DriveType == DriveType.Fixed).Select(d => new ManagementObject(d)));
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementObject>
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(IEnumerable<ManagementObject> objects)
        {
            this.objects = objects.ToList();
        }

        public IEnumerator<ManagementObject> GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ManagementObject : IDisposable
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        internal ManagementObject(DriveInfo drive)
        {
            properties["Caption"] = drive.Name;
            // A volume serial of 8 hex digits, hashed from what identifies the drive, so the same
            // drive gives the same serial from run to run.
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(drive.Name + "|" + drive.DriveFormat + "|" + drive.TotalSize));
                properties["VolumeSerialNumber"] = BitConverter.ToUInt32(hash, 0).ToString("X8");
            }
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }

        public void Dispose()
        {
        }
    }
}
