// Stand-in for Aspose.Email (a paid library): its licence check stays in force, and no licence
// can be had here, so every licence is refused.
using System;
using System.IO;

namespace Aspose.Email
{
    public class License
    {
        public void SetLicense(Stream stream)
        {
            throw new InvalidOperationException("This Aspose.Email stand-in accepts no licence.");
        }
    }
}
