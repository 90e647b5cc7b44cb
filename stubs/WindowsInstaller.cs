// Stands in for the Windows Installer API, which needs Windows' msi.dll.
using System;
using System.Collections.Generic;

namespace Microsoft.Deployment.WindowsInstaller
{
    public class Session : Dictionary<String, String>
    {
    }

    public enum ActionResult
    {
        NotExecuted
    }

    public class CustomActionAttribute : Attribute
    {
    }
}
