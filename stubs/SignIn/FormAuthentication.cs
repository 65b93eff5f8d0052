// Stand-in for the program's sign-in scope around a debtor posting (frmImport.btnPost_Click).
// The program's own sign-in is not rebuilt, so there is nothing to check or release. Compiled
// into the program by src/CalbeTro.csproj.
using System;

namespace CalbeTro
{
    public class FormAuthentication : IDisposable
    {
        public FormAuthentication(bool integratedLogin)
        {
        }

        public void Dispose()
        {
        }
    }
}
