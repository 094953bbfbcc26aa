/*
 * Holds application-wide static state shared across windows, including the result flags that
 * MessageDialog's buttons set and its methods return.
 */
using System;
using System.Collections.Generic;

namespace SecureEraseTool
{
    public class global_var
    {
        public static string toolType;
        public static string AppName = "Galvonia Secure Erase Tool";
        public static List<String> ExternalHDDList = new List<String>();
        /// <summary>
        /// Holds four flags, all starting true.
        /// </summary>
        public static Boolean[] resx_update = { true, true, true, true };
        public static Boolean aboutIsShow = false;
        public static bool bOKdeleteTask = false;
        public static bool bYesNo = false;

        //save user language
        public static string UserLanguage;        
    }
}
