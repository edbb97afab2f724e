using System.IO;
using MiteVel.Utilities.VCUtilities;

namespace MiteVelToolkit.VGNotification
{
    /// <summary>
    /// The notifications that the program keeps in its notification folder.
    /// </summary>
    public class VGNotification
    {
        /// <summary>
        /// Deletes every notification file, NotificationInfor.xml among them. An absent folder
        /// holds nothing to remove.
        /// </summary>
        public void RemoveAll()
        {
            if (!Directory.Exists(VCPathManager.NotificationFolderPath))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(VCPathManager.NotificationFolderPath))
            {
                File.Delete(file);
            }
        }
    }
}
