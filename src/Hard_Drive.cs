using System;
using System.Management;
using System.Security.Cryptography;
using System.Text;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Reads a drive's volume serial number and derives the licence code from it.
    /// </summary>
    class Hard_Drive
    {
        /// <summary>
        /// Throws where the volume serial cannot be read; callers then treat the program as not
        /// registered.
        /// </summary>
        public string GetHDDSerialNumber(string drive)
        {
            ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"" + drive + ":\"");
            disk.Get();
            return disk["VolumeSerialNumber"].ToString();
        }

        public string getHDSerialCode(string serial)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.ASCII.GetBytes(serial));
                return BitConverter.ToString(hash, 0, 6).Replace("-", "");
            }
        }
    }
}
