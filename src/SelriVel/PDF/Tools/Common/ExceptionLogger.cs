/*
 * Wraps a single log4net logger in static methods: ConfigureLogFile loads the XML configuration,
 * and the other methods write error, debug and information messages. Every message is written at
 * Error level. Each method catches its own exceptions, so logging problems never reach the caller.
 */
namespace SelriVel.PDF.Tools.Common
{
    using System;
    using log4net;
    using System.Runtime.CompilerServices;

    internal class ExceptionLogger
    {
        /// <summary>
        /// Set once in the static constructor, before any method can use it, and shared by every
        /// method.
        /// </summary>
        private static ILog m_objLogFile;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ConfigureLogFile()
        {
            try
            {
                log4net.Config.XmlConfigurator.Configure();
            }
            catch (Exception ex)
            {
                LogError("ExceptionLogger", "ConfigureLogFile", ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogError(string P_ClassName, string P_MethodName, Exception P_ExObj)
        {
            // Any exception here, including a null exception argument, is discarded.
            try
            {
                // Blank entry separates each error block from earlier output.
                m_objLogFile.Error("");
                m_objLogFile.Error(P_ClassName + " -> " + P_MethodName + "() : " + P_ExObj.Message);
                m_objLogFile.Error("Stack Strace :: " + P_ExObj.StackTrace);
            }
            catch (Exception)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogDebug(string p_DebugInfo)
        {
            try
            {
                m_objLogFile.Error("Debug -> " + p_DebugInfo);
            }
            catch (Exception exLogDebug)
            {
                // A failed debug write falls back to LogError, whose own failures are swallowed.
                ExceptionLogger.LogError("ExceptionLogger", "LogDebug", exLogDebug);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogInformation(string p_Info)
        {
            try
            {
                m_objLogFile.Error("Information  :: " + p_Info);
            }
            catch (Exception exLogInfo)
            {
                ExceptionLogger.LogError("ExceptionLogger", "LogInformation", exLogInfo);
            }
        }

        static ExceptionLogger()
        {
            m_objLogFile = log4net.LogManager.GetLogger("PDF Watermark Remover");
        }
    }
}
