/*
 * Builds the per-user path of the beta activation file, a fixed subfolder under the local
 * application data folder.
 */
using System;

namespace Zallelor.EPrime.ActivateBeta
{

    public class Common
    {
        public static string GetBetaActivationFilename()
        {
            return System.IO.Path.Combine(System.Environment.GetFolderPath(
                    System.Environment.SpecialFolder.LocalApplicationData),
                @"Zallelor\E-Prime\2.0\BetaActivation.dat");
        }
    }
}
