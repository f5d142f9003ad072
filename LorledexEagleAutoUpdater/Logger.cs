/*
 * Static logger that appends timestamped error and debug entries to a text file, or sends error
 * calls to the Windows Application event log when asked. Both public entry points resolve the file
 * the same way. If LogFilePath is set, it is used, with its folder and file created when missing;
 * otherwise autoupgrade.log in the application's startup folder is used. Each entry opens the file
 * for append, writes and closes it. Every failure is caught and turned into a false return, so
 * logging never throws to its callers.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

namespace Lorledex.Eagle.AutoUpdater
{
    public static  class Logger
    {
        /// <summary>
        /// Empty selects the default file in the startup folder; any other value is used as the
        /// full log file path.
        /// </summary>
        static string strLogFilePath = string.Empty;  
        /// <summary>
        /// Reassigned by every write in WriteErrorLog and WriteDebugLog.
        /// </summary>
        static StreamWriter sw = null;
        #region public static string LogFilePath
        /// <summary>
        /// 获取、设置日志文件路径
        /// </summary>
        public static string LogFilePath
        {
            get
            {
                return strLogFilePath;
            }
            set
            {
                strLogFilePath = value;
            }
        }
        #endregion


        #region public static bool ErrorRoutine(Exception objException)
        /// <summary>
        /// 写异常日志到日志文件中
        /// </summary>
        /// <param name="objException">异常对象</param>
        /// <returns>是否写入成功</returns>
        public static bool ErrorRoutine(Exception objException)
        {
            // Uses the custom file log, not the event log.
            return Logger.ErrorRoutine(false, objException);
        }
        #endregion

        #region public static bool ErrorRoutine(bool bLogType, Exception objException)        
        //日志类型使用系统错误日志时将写入Windows系统的错误日志中
        //日志类型使用自定义错误日志时将写入客户端指定的错误日志文件中
        /// <summary>
        /// 写异常日志到日志文件中
        /// 日志类型使用系统错误日志时将写入Windows系统的错误日志中
        /// 日志类型使用自定义错误日志时将写入客户端指定的错误日志文件中
        /// </summary>
        /// <param name="bLogType">错误日志类型（如果为TRUE使用系统错误日志，否则使用自定义错误日志）</param>
        /// <param name="objException">异常对象</param>
        /// <returns>是否写入成功</returns>
        public static bool ErrorRoutine(bool bLogType, Exception objException)
        {
            try
            {
                bool bIsLog = false;
                //读日志开关和日志文件路径
                bIsLog = Logger.CheckLoggingEnabled();
                //日志开关设置为FALSE时将不做日志操作
                if (!bIsLog)
                {
                    // With logging switched off, the call reports success without writing.
                    // CheckLoggingEnabled returns true unconditionally, so this branch is not
                    // taken.
                    return true;
                }
                string strLogSource;
                EventLog objEvent;
                if (bLogType == true)
                {
                    // The source name is fixed. If it is not registered, it is created under the
                    // Application log before the first write.
                    strLogSource = "ErrorSample";
                    if (!EventLog.SourceExists(strLogSource))
                    {
                        EventLog.CreateEventSource(strLogSource, "Application");
                    }
                    objEvent = new EventLog();
                    objEvent.Source = strLogSource;
                    // Only the exception message goes to the event log, while the file log writes
                    // the full ToString with the stack trace.
                    objEvent.WriteEntry(objException.Message, EventLogEntryType.Error);
                }
                else
                {
                    bool bSuccess = Logger.CustomErrorRoutine(objException);
                    if (!bSuccess)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, such as missing rights to create the event source, becomes false.
                return false;
            }
        }
        #endregion

        #region private static bool CheckLoggingEnabled()
        /// <summary>
        /// 读取用户配置信息是否启用日志输出
        /// </summary>
        /// <returns>是否启用</returns>
        private static bool CheckLoggingEnabled()
        {
            // Unconditional true, so every ErrorRoutine and DebugInfo call attempts a write.
            return true;
        }
        #endregion

        #region private static bool CustomErrorRoutine(Exception objException)
        /// <summary>
        /// 写异常日志到日志文件（该日志文件保存在客户端程序安装路径下名字为autoupgrade.log）
        /// </summary>
        /// <param name="objException">异常对象</param>
        /// <returns>是否写入成功</returns>
        private static bool CustomErrorRoutine(Exception objException)
        {
            string strPathName = string.Empty;

            // Empty path means the default file. Otherwise the configured file is created with its
            // folder when absent, and a folder failure returns false before any write.
            if (strLogFilePath.Equals(string.Empty))
            {
                //如果日志路径为空，调用获取日志文件路径方法
                strPathName = Logger.GetLogFilePath();
            }
            else
            {
                //验证日志文件是否存在，如果不存在进行创建
                if (!File.Exists(strLogFilePath))
                {
                    //验证日志文件目录是否存在，如果不存在进行创建文件目录
                    bool bResult = Logger.CheckDirectory(strLogFilePath);
                    if (!bResult)
                    {
                        return false;
                    }
                    // Opening and closing here only guarantees that the file exists; the append
                    // writer below would also create it.
                    FileStream fs = new FileStream(strLogFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                    fs.Close();
                }
                strPathName = strLogFilePath;
            }

            bool bSuccess = true;
            bool bWriteLog = Logger.WriteErrorLog(strPathName, objException);
            if (!bWriteLog)
            {
                bSuccess = false;
            }
            return bSuccess;
        }
        #endregion

        #region private static bool WriteErrorLog(string strPathName,Exception objException)
        /// <summary>
        /// 自定义日志文件写入日志信息
        /// </summary>
        /// <param name="strPathName">日志文件路径</param>
        /// <param name="objException">异常对象</param>
        /// <returns>是否写入成功</returns>
        private static bool WriteErrorLog(string strPathName, Exception objException)
        {
            bool bSuccess = false;
            try
            {
                //创建写入日志的文件流
                sw = new StreamWriter(strPathName, true);
                // Each entry is three lines: a timestamp to the millisecond, the exception's
                // ToString, and a blank separator.
                sw.WriteLine("Time          : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                sw.WriteLine("Error Message : " + objException.ToString());
                sw.WriteLine();

                sw.Flush();
                sw.Close();

                bSuccess = true;
            }
            catch (Exception ex)
            {
                // An open or write failure, for example an empty path from GetLogFilePath, ends
                // here as false.
                bSuccess = false;
            }
            return bSuccess;
        }
        #endregion

        #region public static bool DebugInfo(string info)
        /// <summary>
        /// 记录DEBUG日志，（该日志文件保存在客户端程序安装路径下名字为autoupgrade.log）
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool DebugInfo(string info)
        {
            // Follows the same path resolution as CustomErrorRoutine but writes free text labelled
            // as a debug message.
            try
            {
                bool bIsLog = false;
                //读日志开关和日志文件路径
                bIsLog = Logger.CheckLoggingEnabled();
                //日志开关设置为FALSE时将不做日志操作
                if (!bIsLog)
                {
                    return true;
                }
                string strPathName = string.Empty;
                if (strLogFilePath.Equals(string.Empty))
                {
                    //如果日志路径为空，调用获取日志文件路径方法
                    strPathName = Logger.GetLogFilePath();
                }
                else
                {
                    //验证日志文件是否存在，如果不存在进行创建
                    if (!File.Exists(strLogFilePath))
                    {
                        //验证日志文件目录是否存在，如果不存在进行创建文件目录
                        bool bResult = Logger.CheckDirectory(strLogFilePath);
                        if (!bResult)
                        {
                            return false;
                        }
                        //新建日志文件
                        FileStream fs = new FileStream(strLogFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                        fs.Close();
                    }
                    strPathName = strLogFilePath;
                }
                // The result of the write is the result of the call.
                return Logger.WriteDebugLog(strPathName, info);
            }
            catch (Exception ex)
            {
                return false;
            }

        }
        #endregion

        #region private static bool WriteDebugLog(string strPathName, string info)
        /// <summary>
        /// 自定义日志文件写入debug日志信息
        /// </summary>
        /// <param name="strPathName"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        private static bool WriteDebugLog(string strPathName, string info)
        {
            bool bSuccess = false;
            try
            {
                //创建写入日志的文件流
                sw = new StreamWriter(strPathName, true);
                // Same three-line layout as error entries, with the given text in place of the
                // exception.
                sw.WriteLine("Time          : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                sw.WriteLine("Debug Message : " + info);
                sw.WriteLine();

                sw.Flush();
                sw.Close();

                bSuccess = true;
            }
            catch (Exception ex)
            {
                bSuccess = false;
            }
            return bSuccess;
        }
        #endregion

        #region private static string GetLogFilePath()
        /// <summary>
        /// 获取日志文件路径
        /// 默认为 客户端可执行文件安装目录
        /// </summary>
        /// <returns></returns>
        private static string GetLogFilePath()
        {
            // Returns autoupgrade.log in the startup folder, creating an empty file when needed.
            // On any failure it returns an empty string, which later makes the append writer fail
            // and the log call return false.
            try
            {
                string strExePath = System.Windows.Forms.Application.StartupPath;
                string strLogPath = System.IO.Path.Combine(strExePath, @"autoupgrade.log");

                // An existing file is returned at once, skipping folder and file creation.
                if (File.Exists(strLogPath))
                {
                    return strLogPath;
                }
                //判断文件目录是否存在
                bool bResult = Logger.CheckDirectory(strLogPath);
                if (!bResult)
                {
                    return String.Empty;
                }
                //新建日志文件
                FileStream fs = new FileStream(strLogPath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                fs.Close();

                return strLogPath;
            }
            catch (Exception ex)
            {
                return string.Empty;
            }
        }
        #endregion

        #region private static bool CheckDirectory(string strLogPath)
        /// <summary>
        /// 检查日志文件目录是否存在，不存在则创建相关目录
        /// </summary>
        /// <param name="strLogPath"></param>
        /// <returns></returns>
        private static bool CheckDirectory(string strLogPath)
        {
            try
            {
                int iBeginIndex = strLogPath.Trim().LastIndexOf(Path.DirectorySeparatorChar);
                string strLogFileDir = strLogPath.Trim().Substring(0, iBeginIndex);
                if (!Directory.Exists(strLogFileDir))
                {
                    Directory.CreateDirectory(strLogFileDir);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            } 
        }
        #endregion

    }
}
