/*
 * Turns an exception, or a plain message, into a list of ExceptionLogDetails entries for logging.
 * For exceptions, the private overloads recurse into InnerException before adding their own entry,
 * so the list runs from innermost to outermost; A wrapping B wrapping C gives [C, B, A]. When a
 * MethodBase is given, it names the type and member only for the outermost entry; inner entries
 * fall back to each exception's TargetSite. Each entry also gets a file name and line number
 * parsed from the stack trace text, the machine and host names, and, when a MessageFault is
 * supplied, its code and first reason text.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Diagnostics;
using System.ServiceModel.Channels;
using Veldetec.GALNEREL.Common.BusinessObjects;

namespace Veldetec.GALNEREL.Common.Exceptions
{
    public class ExceptionHelper
    {
        /// <summary>
        /// Add exception details to object
        /// </summary>
        /// <param name="exc">the exception which entry will be created</param>
        /// <param name="applicationId">current application id</param>
        /// <param name="userId">current loggin user id</param>
        /// <param name="logType">log type</param>
        /// <param name="moduleType">module id</param>
        /// <returns>List with exception entry for each inner exception as separate entry</returns>
        private static List<ExceptionLogDetails> GetExceptionEntry(Exception exc, int applicationId, int userId, LogType logType, ModuleType moduleType)
        {
            // The list is created here and filled in place by the recursive overload.
            List<ExceptionLogDetails> lstExceptionLogDetails = new List<ExceptionLogDetails>();

            GetExceptionEntry(exc, applicationId, userId, logType, moduleType, lstExceptionLogDetails);

            return lstExceptionLogDetails;
        }

        /// <summary>
        /// Add exception details to object
        /// </summary>
        /// <param name="exc">the exception which entry will be created</param>
        /// <param name="methodBase">in which method exception is occurred</param>
        /// <param name="applicationId">current application id</param>
        /// <param name="userId">current loggin user id</param>
        /// <param name="logType">log type</param>
        /// <param name="moduleType">module id</param>
        /// <returns>List with exception entry for each inner exception as separate entry</returns>
        public static List<ExceptionLogDetails> GetExceptionEntry(Exception exc, MethodBase methodBase, MessageFault fault, int applicationId, int userId, LogType logType, ModuleType moduleType)
        {
            List<ExceptionLogDetails> lstExceptionLogDetails = new List<ExceptionLogDetails>();

            // The MethodBase overload handles only the outermost exception and then hands inner
            // exceptions to the fault overload. A null MethodBase sends everything through
            // TargetSite.
            if(methodBase != null)
                GetExceptionEntry(exc, methodBase, fault, applicationId, userId, logType, moduleType, lstExceptionLogDetails);
            else
                GetExceptionEntry(exc, fault, applicationId, userId, logType, moduleType, lstExceptionLogDetails);

            return lstExceptionLogDetails;
        }


        /// <summary>
        /// Add exception details to object
        /// </summary>
        /// <param name="exc">the exception which entry will be created</param>
        /// <param name="applicationId">current application id</param>
        /// <param name="userId">current loggin user id</param>
        /// <param name="logType">log type</param>
        /// <param name="moduleType">module id</param>
        /// <param name="lstExcetions">List with exception entry for each inner exception as separate entry</param>
        private static void GetExceptionEntry(Exception exc, MessageFault fault, int applicationId, int userId, LogType logType, ModuleType moduleType, List<ExceptionLogDetails> lstExcetions)
        {
            // The assert only fires in debug builds; in release builds a null list throws at Add
            // instead.
            Debug.Assert(lstExcetions != null);

            // Recursing first places inner entries before this one. The same fault is attached to
            // every level.
            if (exc.InnerException != null)
                GetExceptionEntry(exc.InnerException, fault, applicationId, userId, logType, moduleType, lstExcetions);

            ExceptionLogDetails excDetails = new ExceptionLogDetails();
            excDetails.ApplicationId = applicationId;
            // TargetSite is null for an exception that was created but never thrown, so
            // "Unavailable" is recorded instead.
            excDetails.AssemblyName = exc.TargetSite != null ? exc.TargetSite.Module.Assembly.GetName().Name : "Unavailable";
            // Local time, not UTC.
            excDetails.EntryDate = DateTime.Now;
            excDetails.Event = string.Empty;
            excDetails.ExceptionMessage = exc.Message != null ? exc.Message : "Empty";
            excDetails.ExceptionName = exc.GetType().ToString();
            excDetails.FileName = GetFileName(exc);
            excDetails.LineNumber = GetLineNumber(exc);
            excDetails.UserId = userId;
            excDetails.LogType = logType;
            excDetails.MachineName = Environment.MachineName;
            excDetails.MemberAccessed = exc.TargetSite != null ? exc.TargetSite.Name : "Unavailable";
            excDetails.ModuleType = moduleType;
            excDetails.TypeName = exc.TargetSite != null ? exc.TargetSite.DeclaringType.Name : "Unavailable";

            // GetEntryAssembly returns null when the process was started from unmanaged code, for
            // example a web server host. In that case the process's main module name is used
            // instead.
            Assembly entryAssembly = Assembly.GetEntryAssembly();
            if (entryAssembly == null)
            {
                excDetails.HostName = Process.GetCurrentProcess().MainModule.ModuleName;
            }
            else
            {
                excDetails.HostName = entryAssembly.GetName().Name;
            }

            if (fault != null)
            {
                // Only the first reason translation is kept. ProvidedMessage stays unset when
                // Reason is null.
                excDetails.ProvidedFault = fault.Code.Name;
                if (fault.Reason != null)
                    excDetails.ProvidedMessage = fault.Reason.Translations[0].Text;
            }
            lstExcetions.Add(excDetails);
        }

        /// <summary>
        /// Add exception details to object
        /// </summary>
        /// <param name="exc">the exception which entry will be created</param>
        /// <param name="methodBase">in which method exception is occurred</param>
        /// <param name="applicationId">current application id</param>
        /// <param name="userId">current loggin user id</param>
        /// <param name="logType">log type</param>
        /// <param name="moduleType">module id</param>
        /// <param name="lstExcetions">List with exception entry for each inner exception as separate entry</param>
        private static void GetExceptionEntry(Exception exc, MethodBase methodBase, MessageFault fault, int applicationId, int userId, LogType logType, ModuleType moduleType, List<ExceptionLogDetails> lstExcetions)
        {
            Debug.Assert(lstExcetions != null);

            // Inner exceptions go through the fault overload without methodBase, so their type and
            // member come from their own TargetSite.
            if (exc.InnerException != null)
                GetExceptionEntry(exc.InnerException, fault, applicationId, userId, logType, moduleType, lstExcetions);

            ExceptionLogDetails excDetails = new ExceptionLogDetails();
            excDetails.ApplicationId = applicationId;
            // Taken from the caller-supplied method rather than TargetSite, so this entry points
            // at the reporting method even when the throw happened deeper.
            excDetails.AssemblyName = methodBase.DeclaringType.Assembly.GetName().Name;
            excDetails.EntryDate = DateTime.Now;
            excDetails.Event = string.Empty;
            excDetails.ExceptionMessage = exc.Message != null ? exc.Message : "Empty";
            excDetails.ExceptionName = exc.GetType().ToString();
            excDetails.FileName = GetFileName(exc);
            excDetails.LineNumber = GetLineNumber(exc);
            excDetails.UserId = userId;
            excDetails.LogType = logType;
            excDetails.MachineName = Environment.MachineName;
            excDetails.MemberAccessed = methodBase.Name;
            excDetails.ModuleType = moduleType;
            excDetails.TypeName = methodBase.DeclaringType.Name;

            Assembly entryAssembly = Assembly.GetEntryAssembly();
            if (entryAssembly == null)
            {
                excDetails.HostName = Process.GetCurrentProcess().MainModule.ModuleName;
            }
            else
            {
                excDetails.HostName = entryAssembly.GetName().Name;
            }

            if (fault != null)
            {
                excDetails.ProvidedFault = fault.Code.Name;
                if(fault.Reason != null)
                    excDetails.ProvidedMessage = fault.Reason.Translations[0].Text;
            }

            lstExcetions.Add(excDetails);
        }

        /// <summary>
        /// Add exception details to object
        /// </summary>
        /// <param name="exc">the exception which entry will be created</param>
        /// <param name="applicationId">current application id</param>
        /// <param name="userId">current loggin user id</param>
        /// <param name="logType">log type</param>
        /// <param name="moduleType">module id</param>
        /// <param name="lstExcetions">List with exception entry for each inner exception as separate entry</param>
        private static void GetExceptionEntry(Exception exc, int applicationId, int userId, LogType logType, ModuleType moduleType, List<ExceptionLogDetails> lstExcetions)
        {
            Debug.Assert(lstExcetions != null);

            // This variant records no fault data at any level.
            if (exc.InnerException != null)
                GetExceptionEntry(exc.InnerException, applicationId, userId, logType, moduleType, lstExcetions);

            ExceptionLogDetails excDetails = new ExceptionLogDetails();
            excDetails.ApplicationId = applicationId;
            excDetails.AssemblyName = exc.TargetSite != null ? exc.TargetSite.Module.Assembly.GetName().Name : "Unavailable";
            excDetails.EntryDate = DateTime.Now;
            excDetails.Event = string.Empty;
            excDetails.ExceptionMessage = exc.Message != null ? exc.Message : "Empty";
            excDetails.ExceptionName = exc.GetType().ToString();
            excDetails.FileName = GetFileName(exc);
            excDetails.LineNumber = GetLineNumber(exc);
            excDetails.UserId = userId;
            excDetails.LogType = logType;
            excDetails.MachineName = Environment.MachineName;
            excDetails.MemberAccessed = exc.TargetSite != null ? exc.TargetSite.Name : "Unavailable";
            excDetails.ModuleType = moduleType;
            excDetails.TypeName = exc.TargetSite != null ? exc.TargetSite.DeclaringType.Name : "Unavailable";

            Assembly entryAssembly = Assembly.GetEntryAssembly();
            if (entryAssembly == null)
            {
                excDetails.HostName = Process.GetCurrentProcess().MainModule.ModuleName;
            }
            else
            {
                excDetails.HostName = entryAssembly.GetName().Name;
            }

            lstExcetions.Add(excDetails);
        }

        /// <summary>
        /// Get filename
        /// An exception for local machine:: Unavailable
        /// </summary>
        private static string GetFileName(Exception error)
        {
            // "Unavailable" doubles as the marker for failure. A null StackTrace, for an exception
            // that was never thrown, makes IndexOf throw, and the empty catch keeps this value.
            string filename = "Unavailable";
            try
            {


                // The first ":line" belongs to the first frame that has source information.
                // Without debug symbols there is none, and pos is -1.
                int pos = error.StackTrace.IndexOf(":line");
                if (pos != -1)
                {
                    string file = error.StackTrace.Substring(0, pos);

                    string[] names = file.Split('\\');
                    filename = names[names.Length - 1];
                }
            }
            catch { }

            if (filename.Equals("Unavailable"))
            {
                // On failure, the raw stack trace is stored instead, which can be the whole
                // multi-line trace or null.
                filename = error.StackTrace;
            }

            return filename;
        }

        /// <summary>
        /// Get line number
        /// </summary>
        private static int GetLineNumber(Exception error)
        {
            // 0 means no line was found. It stays 0 if StackTrace is null, no ":line" token
            // exists, or ":line" is the last token.
            int lineNumber = 0;
            try
            {
                int index = 0;
                string[] texts = error.StackTrace.Split(' ');

                foreach (string text in texts)
                {
                    if (text.EndsWith(":line"))
                    {
                        break;
                    }
                    index++;
                }

                Debug.Assert(index != 0);
                if (index == texts.Length)
                {
                    return 0;
                }

                // This throws IndexOutOfRangeException when ":line" is the last token. The outer
                // catch then returns 0, because -1 has not been assigned yet.
                string lineNumb = texts[index + 1];

                // -1 marks that a ":line" token was found but the number after it could not be
                // parsed. TrimEnd strips the trailing line break, so "42\r\n" becomes 42.
                lineNumber = -1;
                try
                {
                    lineNumber = Convert.ToInt32(lineNumb.TrimEnd());
                }
                catch (FormatException)
                {
                    // This retry uses the untrimmed text. If it also fails, the outer catch
                    // returns the -1 set above.
                    lineNumber = Convert.ToInt32(lineNumb);
                }
            }
            catch { }
            return lineNumber;
        }

        public static List<ExceptionLogDetails> GetExceptionEntry(string message, MethodBase methodBase, int applicationId, int userId, LogType logType, ModuleType moduleType)
        {
            // StackFrame(1) is the frame that called this method, so a null methodBase attributes
            // the entry to the caller.
            if(methodBase == null)
                methodBase = new StackFrame(1).GetMethod();

            List<ExceptionLogDetails> excDetailsList = new List<ExceptionLogDetails>();

            ExceptionLogDetails excDetails = new ExceptionLogDetails();
            excDetails.ApplicationId = applicationId;
            excDetails.AssemblyName = methodBase.DeclaringType.Assembly.GetName().Name;
            excDetails.EntryDate = DateTime.Now;
            excDetails.Event = string.Empty;
            excDetails.ExceptionMessage = message;
            // Message-only entries get this fixed name and leave FileName, LineNumber and the
            // fault fields unset. The list always holds exactly one entry.
            excDetails.ExceptionName = "Custom message";
            excDetails.UserId = userId;
            excDetails.LogType = logType;
            excDetails.MachineName = Environment.MachineName;
            excDetails.MemberAccessed = methodBase.Name;
            excDetails.ModuleType = moduleType;
            excDetails.TypeName = methodBase.DeclaringType.Name;

            Assembly entryAssembly = Assembly.GetEntryAssembly();
            if (entryAssembly == null)
            {
                excDetails.HostName = Process.GetCurrentProcess().MainModule.ModuleName;
            }
            else
            {
                excDetails.HostName = entryAssembly.GetName().Name;
            }

            excDetailsList.Add(excDetails);

            return excDetailsList;
        }
    }
}
