/*
 * Checks the rename action in a temporary install directory that holds a base DLL and a "deu"
 * variant. For "deu" the variant's text must end up in RBCTCore.dll. For "enu", which has no
 * variant file, the base stays as it was.
 */
using System;
using System.IO;
using Microsoft.Deployment.WindowsInstaller;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace RenameRBCTCore
{
    [TestClass]
    public class CustomActionsTests
    {
        [TestMethod]
        [DataRow("deu", "language")]
        [DataRow("enu", "original")]
        public void RenameRBCTCore(String language, String expected)
        {
            // The trailing slash lets file paths be built by plain concatenation.
            String oInstallDir = Directory.CreateTempSubdirectory().FullName + "/";
            File.WriteAllText(oInstallDir + "RBCTCore.dll", "original");
            File.WriteAllText(oInstallDir + "RBCTCore_deu.dll", "language");
            Session oSession = new Session();
            oSession["INSTALLDIR"] = oInstallDir;
            oSession["ACADLANGABBREV"] = language;
            Assert.AreEqual(ActionResult.NotExecuted, CustomActions.RenameRBCTCore(oSession));
            Assert.AreEqual(expected, File.ReadAllText(oInstallDir + "RBCTCore.dll"));
        }
    }
}
