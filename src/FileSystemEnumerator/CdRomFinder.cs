/*
 * Finds the logical drives that Windows reports as CD-ROM drives while the object is being
 * constructed, by asking kernel32's GetDriveType about each drive root, and hands their root paths
 * back as an array.
 */
using System;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace FileSystemEnumerator
{
    class CdRomFinder
    {
        /// <summary>
        /// The values match the Win32 drive type codes that GetDriveType returns; only CdRom (5) is
        /// acted on.
        /// </summary>
        public enum DriveType : uint
        {
            Unknown = 0,
            NoRootDir = 1,
            Removable = 2,
            Fixed = 3,
            Remote = 4,
            CdRom = 5,
            RamDisk = 6
        }

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern DriveType GetDriveType(string rootPathName);

        /// <summary>
        /// Field initializers run before the constructor body, so this list is filled by the time
        /// set_Drives reads it.
        /// </summary>
        private string[] drives = Environment.GetLogicalDrives();  
        public CdRomFinder()
        {
            set_Drives();  
        }

        private string[] driveToSearch;

        private void set_Drives()
        {
            int intCounter = 0;
            string driveIndefied= "";
            foreach (string driveLetter in drives)
            {
                // ToString gives the enum member's name, so the test matches only the value 5.
                if (GetDriveType(driveLetter).ToString()=="CdRom")
                {
                    driveIndefied = driveIndefied + driveLetter.ToString()+"&";
                    intCounter = intCounter + 1;
                }
            }
            if (driveIndefied.Length > 0)
            {
                // Drops the trailing "&" so the split yields no empty last element.
                driveIndefied = driveIndefied.Remove(driveIndefied.Length - 1);
            }
            // Splitting "D:\&E:\" gives { "D:\", "E:\" }; no drive gives none.
            driveToSearch = driveIndefied.Length > 0 ? Regex.Split(driveIndefied, "&") : new string[0];
        }

        #region driveReturn
        /// <summary>
        /// Returns the stored array itself, so a caller's change to an element is seen by later
        /// calls.
        /// </summary>
        public string[] driveValurReturn()
        {
            string[] driveToSearch=this.driveToSearch;
            return driveToSearch;
        }
        #endregion

    }
}
