using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;

namespace INOUTALIMENTI.Utility
{
    public class FoldersFilesPermissions
    {
        /// <summary>
        /// Grants the current user full control on the folder, inherited by its subfolders and files.
        /// NoPropagateInherit limits this to the folder's direct children.
        /// </summary>
        public static bool set_permission(string Path)
        {
            // Returns false, with no change, when the path is empty or the folder does not exist.
            if (!string.IsNullOrEmpty(Path) && Directory.Exists(Path))
            {
                var info = new DirectoryInfo(Path);
                var security = info.GetAccessControl();

                security.AddAccessRule(new FileSystemAccessRule(WindowsIdentity.GetCurrent().User,
                   FileSystemRights.FullControl, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
                info.SetAccessControl(security);
                return true;
            }

            return false;
        }
    }
}
