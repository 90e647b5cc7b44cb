/*
 * Fills INSTALLDIR and ACADLANGABBREV in a new session from the two command-line arguments, then
 * prints the rename action's result.
 */
#:project ../src/RenameRBCTCore.csproj
using System;
using Microsoft.Deployment.WindowsInstaller;

namespace RenameRBCTCore
{
    public class Example
    {
        public static void Main(String[] args)
        {
            Session oSession = new Session();
            // Both arguments are required; with fewer, indexing args throws
            // IndexOutOfRangeException.
            oSession["INSTALLDIR"] = args[0];
            oSession["ACADLANGABBREV"] = args[1];
            Console.WriteLine(CustomActions.RenameRBCTCore(oSession));
        }
    }
}
