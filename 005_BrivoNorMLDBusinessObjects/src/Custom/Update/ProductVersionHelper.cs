using System;
using System.Linq;
using System.Diagnostics;

namespace BrivoNor.MLD.BusinessObjects.Custom.Update
{
    /// <summary>
    /// Helps with comparing ProductVersions
    /// </summary>
    public class ProductVersionHelper
    {
        /// <summary>
        /// Both versions must be dot-separated integers; otherwise Int32.Parse throws. All parts
        /// except the last are compared first. The update wins at the first higher part and loses
        /// at the first lower part. For example, 1.2.3 against 1.3.0 needs an update, and 1.2.3
        /// against 1.2.3 does not.
        /// </summary>
        public static bool CheckIfUpdateHasToBeDone(string mldStarterExeProductVersion, string mldUpdateProductVersion)
        {
            int[] mldArrVersion = mldStarterExeProductVersion.Split(new char[] { '.' }).Select(x => Int32.Parse(x)).ToArray();
            int[] updateArrVersion = mldUpdateProductVersion.Split(new char[] { '.' }).Select(x => Int32.Parse(x)).ToArray();

            bool isOldVersion = false;
            bool isNewVersion = false;
            // The loop length comes from the installed version. An update string with fewer parts
            // throws IndexOutOfRangeException.
            for (int i = 0; i < mldArrVersion.Length - 1; i++)
            {
                if (updateArrVersion[i] > mldArrVersion[i])
                {
                    isNewVersion = true;
                    break;
                }
                if (updateArrVersion[i] < mldArrVersion[i])
                {
                    isOldVersion = true;
                    break;
                }
            }

            // if neither an older nor a newer version - means, that every but the last version number are same
            // then check if the last version number is NOT bigger that the update version number. If so, we have to do an update!
            if (!isOldVersion && !isNewVersion)
            {
                // Only reached when all earlier parts are equal. An update is needed only if the
                // last part is strictly greater.
                int index = mldArrVersion.Length - 1;
                if (updateArrVersion[index] <= mldArrVersion[index])
                {
                    isOldVersion = true;
                }
            }

            // With a debugger attached, the answer is always "update needed".
            if (Debugger.IsAttached)
            {
                return true;
            }

            return !isOldVersion;
        }
    }
}
