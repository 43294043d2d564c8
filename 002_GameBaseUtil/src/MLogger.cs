/*
 * Filters Unity console logging by a bit mask. Each public method checks its level flag against
 * the shared static mask through EnableLog and forwards to UnityEngine.Debug only when that bit is
 * set. SetLogLevel replaces the mask for all later calls.
 */
using System;
using Object = UnityEngine.Object;

namespace GameBase.Util
{
    /// <summary>
    /// 自定义Log
    /// </summary>
    public sealed class MLogger
    {
        /// <summary>
        /// NONE's bit overlaps no other level, so SetLogLevel(NONE) makes every level check fail.
        /// </summary>
        public const int NONE = 0x01; //关闭所有的级别
        public const int DEBUG = 0x04; //调试级别
        public const int WARNING = 0x08; //警告级别
        public const int EXCEPTION = 0x10; //异常级别
        public const int ERROR = 0x20; //错误级别
        /// <summary>
        /// The default 0xFF sets every level bit, so all output passes until SetLogLevel is called.
        /// </summary>
        static int logLevel = 0xFF;
        /// <summary>
        /// Levels combine with OR; for example, WARNING | ERROR gives 0x28, which passes warnings
        /// and errors but drops debug output.
        /// </summary>
        public static void SetLogLevel(int level)
        {
            logLevel = level;
        }
        public static void Debug(object message)
        {
            if (EnableLog(DEBUG))
            {
                UnityEngine.Debug.Log(message);
            }
        }
        /// <summary>
        /// Gated by the DEBUG bit, like Debug.
        /// </summary>
        public static void Log(object message, Object context)
        {
            if (EnableLog(DEBUG))
            {
                UnityEngine.Debug.Log(message, context);
            }
        }
        public static void LogError(object message)
        {
            if (EnableLog(ERROR))
            {
                UnityEngine.Debug.LogError(message);
            }
        }
        public static void LogError(object message, Object context)
        {
            if (EnableLog(ERROR))
            {
                UnityEngine.Debug.LogError(message, context);
            }
        }
        public static void LogException(Exception exception)
        {
            if (EnableLog(EXCEPTION))
            {
                UnityEngine.Debug.LogException(exception);
            }
        }
        public static void LogException(Exception exception, Object context)
        {
            if (EnableLog(EXCEPTION))
            {
                UnityEngine.Debug.LogException(exception, context);
            }
        }
        public static void LogWarning(object message)
        {
            if (EnableLog(WARNING))
            {
                UnityEngine.Debug.LogWarning(message);
            }
        }
        public static void LogWarning(object message,Object context)
        {
            if (EnableLog(WARNING))
            {
                UnityEngine.Debug.LogWarning(message,context);
            }
        }
        /// <summary>
        /// Any shared bit enables output; for example, DEBUG 0x04 against mask 0x28 gives 0, so the
        /// call is skipped.
        /// </summary>
        static bool EnableLog(int level)
        {
            return (level & logLevel) > 0;
        }
    }
}
