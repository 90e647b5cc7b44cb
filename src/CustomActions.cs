/*
 * Windows Installer custom action that replaces RBCTCore.dll in the install folder with its
 * language-specific copy when both files exist, ignoring any error from the move.
 */
using System;
using System.IO;
using Microsoft.Deployment.WindowsInstaller;

namespace RenameRBCTCore
{
    public class CustomActions
    {
        [CustomAction]
        public static ActionResult RenameRBCTCore(Session session)
        {
            String oInstallDir    = session["INSTALLDIR"];
            String oLanguage      = session["ACADLANGABBREV"];
            // Paths are joined by plain concatenation, so INSTALLDIR must end with a separator;
            // with language ENU the source file is RBCTCore_ENU.dll.
            String oNewNameOldAcad= oInstallDir + "RBCTCore.dll";
            String oRBCTCoreAcad = oInstallDir + "RBCTCore_" + oLanguage + ".dll";

            if (File.Exists(oNewNameOldAcad))
            {
                if (File.Exists(oRBCTCoreAcad))
                {
                    try
                    {
                        // Overwrite it in one move, so a failed move leaves it; the creation date is set below.
                        File.Move(oRBCTCoreAcad, oNewNameOldAcad, true);
                        File.SetCreationTime(oNewNameOldAcad, DateTime.Now);
                    }
                    catch
                    {
                    }
                }
            }
            // Returned on every path, including after a successful rename.
            return ActionResult.NotExecuted;
        }
    }
}
