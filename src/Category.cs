/*
 * Holds one writable static string used as an OS-version label.
 */
using System;
using System.Management;
using System.Windows.Controls;
using System.Windows;

namespace SecureEraseTool
{
    public static class Category
    {
        public static string OSVersion = "User OS Version";   
    }
}
