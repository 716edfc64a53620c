/*
 * Grants a Windows account extra rights on an existing file by reading its access control list,
 * adding one rule and writing the list back.
 */
using System;
using System.Security.AccessControl;
using System.IO;


namespace ALS.IO
{
    public class FileSystem        
    {
        public static void AddEveryoneRights(string fileName)
        {
            // Adds Modify for the built-in Everyone group as an Allow rule.
            AddFileSecurity(fileName, "Everyone",
                FileSystemRights.Modify, AccessControlType.Allow);            
        }

        public static void AddFileSecurity(string fileName, string account,
           FileSystemRights rights, AccessControlType controlType)
        {
            try
            {
                FileSecurity fSecurity = File.GetAccessControl(fileName);                
                fSecurity.AddAccessRule(new FileSystemAccessRule(account, rights, controlType));
                File.SetAccessControl(fileName, fSecurity);
            }
            catch(Exception ex)
            {
                // Any failure is only written to debug output, so callers get no signal.
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
        }
    }
}
