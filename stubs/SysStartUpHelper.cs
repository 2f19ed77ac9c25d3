// Stand-in for SysStartUpHelper, the maker's licence helper, which is not published. The licence
// server it asks cannot be reached, so ValidateJwtToken always refuses the launch token.
using System;
using System.IO;

namespace SysStartUpHelper
{
    public static class ValidateParameters
    {
        public static string ValidateJwtToken(string p_strToken, string p_strProductId)
        {
            throw new UnauthorizedAccessException("The licence server refused the launch token for product " + p_strProductId + ".");
        }

        public static void DeletePCFFile(string p_strPath)
        {
            File.Delete(p_strPath);
        }
    }
}
