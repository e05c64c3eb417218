/*
 * Appends an error entry to a per-day text file in the folder named by the ClientLogLocation app
 * setting, creating the folder and the file when they are absent. Each entry records the current
 * time, elements 2, 3 and 4 of the caller's info array, the class and method where the exception
 * was thrown, its type, its message and its full text.
 */
using System;
using System.IO;
using System.Configuration;

namespace ExceptionUtility
{
    public class ExceptionManager
    {        
      /// <summary>
      /// Reads stringInfo[2] to stringInfo[4] without checks, so callers must pass an array of at
      /// least five elements.
      /// </summary>
      public void WriteLog(string[] stringInfo, Exception objException)
      {
             string stringLogLocation = ConfigurationManager.AppSettings["ClientLogLocation"].ToString();

            if (!Directory.Exists(stringLogLocation))
            { Directory.CreateDirectory(stringLogLocation); }

                // Folder and date are joined with no separator, so the setting must end in one, or
                // the date is glued onto the folder name; the ddMMyyyy stamp yields one file per
                // day, with later errors that day appended.
                string path =  stringLogLocation +DateTime.Now.ToString("ddMMyyyy") +".txt";
                // Both branches write the same entry; this test only chooses between creating the
                // file and appending to it, and the appended entry carries one extra blank line.
                if (!File.Exists(path))
                {
                    using (StreamWriter sw = File.CreateText(path))
                    {
                        sw.WriteLine(" ");
                        sw.WriteLine(@"************G8CLS Client Log**************");
                        sw.WriteLine(" ");
                        sw.WriteLine("Date                :" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                        sw.WriteLine("LoginuserID                :" + stringInfo[2]);
                        sw.WriteLine("System              :" + stringInfo[3]);
                        sw.WriteLine("Domain              :" + stringInfo[4]);              
                        // TargetSite is the method that threw, so Classname and Methodname name
                        // the throwing frame rather than the caller of WriteLog.
                        sw.WriteLine("Classname           :" + objException.TargetSite.DeclaringType.FullName.ToString());
                        sw.WriteLine("Methodname          :" + objException.TargetSite.Name);
                        sw.WriteLine("Error               : " + objException.GetType().FullName.ToString());
                        sw.WriteLine("Error Message       :  ");
                        sw.WriteLine("---------------");
                        sw.WriteLine(objException.Message.ToString());
                        sw.WriteLine("Error Description   : ");
                        sw.WriteLine("------------------");
                        sw.WriteLine(objException.ToString());
                        sw.WriteLine(" ");
                        sw.WriteLine(" ");

                        sw.Close();

                    }

                }
                else
                {
                    using (StreamWriter sw = File.AppendText(path))
                    {
                        sw.WriteLine(" ");
                        sw.WriteLine("************G8CLS Client Log**************");
                        sw.WriteLine(" ");
                        sw.WriteLine(" ");
                        sw.WriteLine("Date                :" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss tt"));
                        sw.WriteLine("LoginuserID                :" + stringInfo[2]);
                        sw.WriteLine("System              :" + stringInfo[3]);
                        sw.WriteLine("Domain              :" + stringInfo[4]);
                        sw.WriteLine("Classname           :" + objException.TargetSite.DeclaringType.FullName.ToString());
                        sw.WriteLine("Methodname          :" + objException.TargetSite.Name);
                        sw.WriteLine("Error               : " + objException.GetType().FullName.ToString());
                        sw.WriteLine("Error Message       :  ");
                        sw.WriteLine("---------------");
                        sw.WriteLine(objException.Message.ToString());
                        sw.WriteLine("Error Description   : ");
                        sw.WriteLine("------------------");
                        sw.WriteLine(objException.ToString());
                        sw.WriteLine(" ");
                        sw.WriteLine(" ");
                        sw.Close();

                    }

                
                }
      


      }


    }
}
