/*
 * Static facade over one NLog logger: each method forwards the message, and in the two-argument
 * overloads the exception as well, to the matching NLog level.
 */
using System;
using NLog;

namespace ZendeTec.Helper
{
    public class LoggerHelper
    {
        private static LoggerHelper _obj= null;
        /// <summary>
        /// GetCurrentClassLogger names the logger after this class, so every entry is logged under
        /// LoggerHelper's name and not the calling class, and NLog rules must target that name.
        /// </summary>
        private static readonly Logger _logger = NLog.LogManager.GetCurrentClassLogger();
        public LoggerHelper() { }

        public static LoggerHelper _ { 
            get
            {
                // Until the setter assigns an instance, each read returns a new LoggerHelper that
                // is not stored, so two reads give different objects.
                return _obj== null? new LoggerHelper() : _obj;
            } 
            set { 
                _obj = value; 
            } 
        }

        // 调试日志
        public static void Debug(string msg)
        {
            _logger.Debug(msg);
        }
        public static void Debug(string msg, Exception err)
        {
            // NLog takes the exception first and the message second, the reverse of these
            // overloads' parameter order.
            _logger.Debug(err, msg);
        }
        //程序信息
        public static void Info(string msg)
        {
            _logger.Info(msg);
        }
        public static void Info(string msg, Exception err)
        {
            _logger.Info(err, msg);
        }
        //警告
        public static void Warn(string msg)
        {
            _logger.Warn(msg);
        }
        public static void Warn(string msg, Exception err)
        {
            _logger.Warn(err, msg);
        }
        //跟踪
        public static void Trace(string msg)
        {
            _logger.Trace(msg);
        }
        public static void Trace(string msg, Exception err)
        {
            _logger.Trace(err, msg);
        }
        //错误
        public static void Error(string msg)
        {
            _logger.Error(msg);
        }
        public static void Error(string msg, Exception err)
        {
            _logger.Error(err, msg);
        }
        public static void Fatal(string msg)
        {
            _logger.Fatal(msg);
        }
        public static void Fatal(string msg, Exception err)
        {
            _logger.Fatal(err, msg);
        }
    }
}
