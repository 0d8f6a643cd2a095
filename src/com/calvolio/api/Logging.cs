/*
 * Wraps java.util.logging behind a fixed family of named loggers: a root named after this class's
 * package, plus validation, timing, net and net.oauth children. Logging counts as enabled exactly
 * while sLoggerMap holds entries. enableLogging fills the map and disableLogging empties it. While
 * disabled, every name lookup returns a silent logger instead of throwing, so logMessage calls are
 * harmless before setup. Configuration methods instead throw IllegalStateException until logging
 * is enabled. Validation logging adds an in-memory handler whose collected WARN-and-above messages
 * are read back and cleared through getValidationErrors, and output lines are built by the nested
 * SimpleFormatter.
 */
using System;
using System.ComponentModel;
using java.text;
using java.util.logging;
using kotlin.jvm.@internal;

namespace com.calvolio.api
{
    public sealed class Logging : object
    {
        /// <summary>
        /// Logger names are computed in the static constructor from the package name, so they are
        /// not compile-time constants.
        /// </summary>
        public static string ROOT;
        public static string NET;
        public static string OAUTH;
        public static string TIMING;
        public static string VALIDATION;
        /// <summary>
        /// Cache for loggerShortName, keyed by full logger name; entries are added on first lookup
        /// and never removed.
        /// </summary>
        private static java.util.Map sLoggerShortNames;
        /// <summary>
        /// Level aliases: ALL and OFF are the standard levels, while TRACE through ERROR are
        /// CustomLevel instances set up in the static constructor.
        /// </summary>
        public static Level ALL;
        public static Level OFF;
        public static Level TRACE;
        public static Level VERBOSE;
        public static Level DEBUG;
        public static Level CONFIG;
        public static Level INFO;
        public static Level WARN;
        public static Level ERROR;
        private static string className;

        /// <summary>
        /// The root logger created by enableLogging; setLevel uses it to tell which entry of
        /// ALL_LOGGERS gets the explicit level.
        /// </summary>
        private static Logger API_LOGGER;
        /// <summary>
        /// Holds the root first, then validation, timing, net and oauth, in creation order; set to
        /// null by disableLogging.
        /// </summary>
        private static Logger[] ALL_LOGGERS;
        /// <summary>
        /// Returned by getLogger while logging is disabled; its level is OFF and it does not
        /// forward to parent handlers, so records sent to it go nowhere.
        /// </summary>
        private static Logger NULL_LOGGER;
        private const bool DEFAULT_ENABLE_API_LOGGING = false;
        /// <summary>
        /// Level most recently passed to enableLogging(Level), reused by the parameterless and
        /// handler-only overloads; starts as Level.ALL.
        /// </summary>
        private static Level sLastInitialLoggingLevel;
        /// <summary>
        /// When true, addHandlerToLogger keeps a handler's existing formatter instead of replacing
        /// it with SimpleFormatter.
        /// </summary>
        private static bool sDontOverrideFormatter;
        /// <summary>
        /// Date pattern handed to each SimpleFormatter that addHandlerToLogger creates; null makes
        /// SimpleFormatter fall back to its default pattern.
        /// </summary>
        private static string sLogDateFormatString;
        /// <summary>
        /// Non-null only between enableDataValidationLogging and disableDataValidationLogging;
        /// getValidationErrors reads messages from it.
        /// </summary>
        private static Handler mValidationHandler;
        /// <summary>
        /// Maps each enabled logger name to its Logger; its emptiness is the disabled flag checked
        /// by isDisabled.
        /// </summary>
        private static java.util.Map sLoggerMap;
        /// <summary>
        /// The single instance, needed because failOnDisabled and the handler-adding methods are
        /// instance members.
        /// </summary>
        internal static Logging SharedInstance;
        private static ikvm.@internal.CallerID callerId;

        /// <summary>
        /// Empty body; calling it only makes sure the static constructor has run.
        /// </summary>
        public static void Initialize()
        {
        }

        /// <summary>
        /// The name-based overloads resolve the name through getLogger, which throws
        /// IllegalArgumentException for an unknown name while enabled and yields the silent logger
        /// while disabled. Each then delegates to the matching Logger-based overload; the params
        /// array is copied before being passed on.
        /// </summary>
        public static void logMessage(string loggerName, string sourceClass, string sourceMethod, Level level, string msg, params string[] @params)
        {
            Intrinsics.checkNotNullParameter(loggerName, "loggerName");
            Intrinsics.checkNotNullParameter(@params, "params");
            Logging.logMessage(Logging.getLogger(loggerName), sourceClass, sourceMethod, level, msg, (string[])java.util.Arrays.copyOf(@params, @params.Length));
        }

        public static void logMessage(string loggerName, Level level, string msg, params string[] @params)
        {
            Intrinsics.checkNotNullParameter(loggerName, "loggerName");
            Intrinsics.checkNotNullParameter(level, "level");
            Intrinsics.checkNotNullParameter(@params, "params");
            Logging.logMessage(Logging.getLogger(loggerName), level, msg, (string[])java.util.Arrays.copyOf(@params, @params.Length));
        }

        public static void logMessage(string loggerName, string sourceClass, string sourceMethod, Level level, string msg, Exception thrown)
        {
            Intrinsics.checkNotNullParameter(loggerName, "loggerName");
            Logging.logMessage(Logging.getLogger(loggerName), sourceClass, sourceMethod, level, msg, thrown);
        }

        /// <summary>
        /// Enabled and disabled states are defined only by whether any logger has been registered
        /// by createLogger.
        /// </summary>
        private static bool isDisabled()
        {
            return Logging.sLoggerMap.isEmpty();
        }

        /// <summary>
        /// Guards configuration calls so they fail loudly instead of quietly acting on the silent
        /// logger that getLogger would return.
        /// </summary>
        private void failOnDisabled(string message)
        {
            if (Logging.isDisabled())
            {
                throw new java.lang.IllegalStateException(message);
            }
        }

        /// <summary>
        /// Disabled state is checked first, so while disabled even an unknown name gets NULL_LOGGER
        /// rather than an exception.
        /// </summary>
        public static Logger getLogger(string loggerName)
        {
            Intrinsics.checkNotNullParameter(loggerName, "loggerName");
            Logger logger;
            if (Logging.isDisabled())
            {
                logger = Logging.NULL_LOGGER;
            }
            else
            {
                logger = (Logger)Logging.sLoggerMap.get(loggerName);
                if (logger == null)
                {
                    throw new java.lang.IllegalArgumentException("Invalid logger name: " + loggerName);
                }
            }
            return logger;
        }

        /// <summary>
        /// Formatter choice: an explicit formatter always wins. Otherwise a SimpleFormatter is
        /// installed when the handler has none, or when its formatter is not a
        /// ValidationMessageFormatter and overriding is allowed. A handler with no formatter
        /// therefore always gets one, even when overriding is turned off.
        /// </summary>
        public void addHandlerToLogger(string loggerName, Handler handler, Formatter formatter)
        {
            Intrinsics.checkNotNullParameter(loggerName, "loggerName");
            Intrinsics.checkNotNullParameter(handler, "handler");
            this.failOnDisabled("Must enable logging before adding handlers.");
            Logger logger = Logging.getLogger(loggerName);
            if (formatter != null)
            {
                handler.setFormatter(formatter);
            }
            else if (handler.getFormatter() == null || !(handler.getFormatter() is Logging.ValidationMessageFormatter) && !Logging.sDontOverrideFormatter)
            {
                Logging.SimpleFormatter.EnsureLoaded();
                handler.setFormatter(new Logging.SimpleFormatter(Logging.sLogDateFormatString));
            }
            logger.addHandler(handler);
        }

        /// <summary>
        /// Bit 4 of the mask marks the formatter as defaulted and replaces it with null, whatever
        /// was passed. Every caller here passes 4, so these calls always take the default-formatter
        /// path of addHandlerToLogger.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void AddHandlerToLoggerWithDefaults(
           Logging l,
          string str,
           Handler h,
           Formatter f,
          int i,
         object obj)
        {
            if ((i & 4) != 0)
                f = null;
            l.addHandlerToLogger(str, h, f);
        }

        /// <summary>
        /// Always records initialLevel for later parameterless calls. Loggers are created only when
        /// currently disabled, so calling this again while enabled does not change any logger's
        /// level. The class-object monitor is reentrant, so the other locked methods can call this
        /// while already holding it.
        /// </summary>
        public static void enableLogging(Level initialLevel)
        {
            object class_lock = ikvm.@internal.ClassLiteral<Logging>.Value;
            System.Threading.Monitor.Enter(class_lock);
            try
            {
                Intrinsics.checkNotNullParameter(initialLevel, "initialLevel");
                sLastInitialLoggingLevel = initialLevel;
                if (isDisabled())
                {
                    // The root does not forward to parent handlers, so output stops at the
                    // handlers attached here. The children forward to their parents and have a
                    // null level, so they inherit the root's level.
                    API_LOGGER = Logging.SharedInstance.createLogger(ROOT, false, sLastInitialLoggingLevel);
                    Logger validationLogger = Logging.SharedInstance.createChildLogger(VALIDATION);
                    Logger timingLogger = Logging.SharedInstance.createChildLogger(TIMING);
                    // Name nesting matters: OAUTH is NET plus ".oauth", so java.util.logging makes
                    // the oauth logger a child of net rather than directly of the root.
                    Logger netLogger = Logging.SharedInstance.createChildLogger(NET);
                    Logger oauthLogger = Logging.SharedInstance.createChildLogger(OAUTH);
                    ALL_LOGGERS = new Logger[5]
                    {
                        API_LOGGER,
                        validationLogger,
                        timingLogger,
                        netLogger,
                        oauthLogger
                    };
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(class_lock);
            }
        }

        /// <summary>
        /// setLevelForLogger, removeHandlerFromLogger and setFilterForLogger each check enablement
        /// before the lookup, so a disabled state raises IllegalStateException instead of reaching
        /// NULL_LOGGER.
        /// </summary>
        public static void setLevelForLogger(string loggerName, Level newLevel)
        {
            Intrinsics.checkNotNullParameter(loggerName, "loggerName");
            Intrinsics.checkNotNullParameter(newLevel, "newLevel");
            Logging.SharedInstance.failOnDisabled("Must enable logging before setting logging levels.");
            Logger logger = Logging.getLogger(loggerName);
            logger.setLevel(newLevel);
        }

        public static void removeHandlerFromLogger(string loggerName, Handler handler)
        {
            Intrinsics.checkNotNullParameter(loggerName, "loggerName");
            Intrinsics.checkNotNullParameter(handler, "handler");
            Logging.SharedInstance.failOnDisabled("Must enable logging before adding or removing handlers.");
            Logger logger = Logging.getLogger(loggerName);
            logger.removeHandler(handler);
        }

        /// <summary>
        /// If logging was already enabled, the loggers keep their earlier levels and only the new
        /// handler gets this level. The handler is attached to the root with a default formatter
        /// chosen by addHandlerToLogger.
        /// </summary>
        public static void enableLogging(Level level, Handler handler)
        {
            object class_lock = ikvm.@internal.ClassLiteral<Logging>.Value;
            System.Threading.Monitor.Enter(class_lock);
            try
            {
                Intrinsics.checkNotNullParameter(level, "level");
                Intrinsics.checkNotNullParameter(handler, "handler");
                Logging.enableLogging(level);
                handler.setLevel(level);
                Logging.AddHandlerToLoggerWithDefaults(Logging.SharedInstance, ROOT, handler, null, 4, null);
            }
            finally
            {
                System.Threading.Monitor.Exit(class_lock);
            }
        }

        /// <summary>
        /// Logger.getLogger returns the existing logger when one with this name already exists, so
        /// enabling again after a disable reuses the same Logger objects and reapplies these
        /// settings. The put into sLoggerMap is what flips the class into the enabled state.
        /// </summary>
        private Logger createLogger(string loggerName, bool useParentHandlers, Level level)
        {
            Logger newLogger = Logger.getLogger(loggerName, Logging.GetCallerId());
            Intrinsics.checkNotNullExpressionValue(newLogger, "newLogger");
            newLogger.setUseParentHandlers(useParentHandlers);
            newLogger.setLevel(level);
            Logging.sLoggerMap.put(loggerName, newLogger);
            return newLogger;
        }

        /// <summary>
        /// Child loggers forward to parent handlers and have a null level, which makes them take
        /// the effective level of their nearest ancestor with one set.
        /// </summary>
        private Logger createChildLogger(string loggerName)
        {
            return this.createLogger(loggerName, true, null);
        }

        /// <summary>
        /// Does nothing when logging is disabled or validation logging was never enabled; otherwise
        /// it detaches the handler from the validation logger and forgets it.
        /// </summary>
        public static void disableDataValidationLogging()
        {
            object class_lock = ikvm.@internal.ClassLiteral<Logging>.Value;
            System.Threading.Monitor.Enter(class_lock);
            try
            {
                if (!Logging.isDisabled() && Logging.mValidationHandler != null)
                {
                    Handler handler = Logging.mValidationHandler;
                    Intrinsics.checkNotNull(handler);
                    Logging.removeHandlerFromLogger(Logging.VALIDATION, handler);
                    Logging.mValidationHandler = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(class_lock);
            }
        }

        /// <summary>
        /// Under java.util.logging, a logger whose level is OFF reports nothing as loggable, so
        /// this returns false for the silent logger.
        /// </summary>
        public static bool isLoggable(Logger logger, Level level)
        {
            Intrinsics.checkNotNullParameter(logger, "logger");
            Intrinsics.checkNotNullParameter(level, "level");
            return logger.isLoggable(level);
        }

        public static void logMessage(Logger logger, Level level, string msg, Exception thrown)
        {
            Intrinsics.checkNotNullParameter(logger, "logger");
            Intrinsics.checkNotNullParameter(level, "level");
            logger.log(level, msg, thrown);
        }

        public static void logMessage(Logger logger, Level level, string msg, params string[] @params)
        {
            Intrinsics.checkNotNullParameter(logger, "logger");
            Intrinsics.checkNotNullParameter(level, "level");
            Intrinsics.checkNotNullParameter(@params, "params");
            logger.log(level, msg, @params);
        }

        public static void logMessage(Logger logger, string sourceClass, string sourceMethod, Level level, string msg, Exception thrown)
        {
            Intrinsics.checkNotNullParameter(logger, "logger");
            logger.logp(level, sourceClass, sourceMethod, msg, thrown);
        }

        public static void logMessage(Logger logger, string sourceClass, string sourceMethod, Level level, string msg, params string[] @params)
        {
            Intrinsics.checkNotNullParameter(logger, "logger");
            Intrinsics.checkNotNullParameter(@params, "params");
            logger.logp(level, sourceClass, sourceMethod, msg, @params);
        }

        private Logging() : base() { }

        /// <summary>
        /// Strips the root name and its dot from the front and caches the result; names outside the
        /// root, including the root name itself, are returned unchanged. For a root "p",
        /// "p.net.oauth" gives "net.oauth", while "p" stays "p". A null name gives an empty string
        /// and is not cached.
        /// </summary>
        public string loggerShortName(string loggerName)
        {
            if (loggerName == null)
            {
                return "";
            }
            string shortName = (string)Logging.sLoggerShortNames.get(loggerName);
            if (shortName == null)
            {
                string stripped;
                // The dot is part of the prefix, so a name that merely starts with the same
                // letters as the root, such as "p2.x" for root "p", is not stripped.
                if (java.lang.String.instancehelper_startsWith(loggerName, Logging.ROOT + "."))
                {
                    int startIndex = java.lang.String.instancehelper_length(Logging.ROOT) + 1;
                    stripped = java.lang.String.instancehelper_substring(loggerName, startIndex);
                    Intrinsics.checkNotNullExpressionValue(stripped, "(this as java.lang.String).substring(startIndex)");
                }
                else
                {
                    stripped = loggerName;
                }
                shortName = stripped;
                Logging.sLoggerShortNames.put(loggerName, shortName);
            }
            return shortName;
        }

        /// <summary>
        /// Sets the level on the root and resets every child to null, so any per-logger levels from
        /// setLevelForLogger are dropped and all children follow the new root level.
        /// </summary>
        public static void setLevel(Level newLevel)
        {
            Intrinsics.checkNotNullParameter(newLevel, "newLevel");
            Logging.SharedInstance.failOnDisabled("Must enable logging before setting logging level.");
            Logger[] arr = Logging.ALL_LOGGERS;
            Intrinsics.checkNotNull(arr);
            for (int j = 0; j < arr.Length; j++)
            {
                Logger logger = arr[j];
                Intrinsics.checkNotNull(logger);
                if (Intrinsics.areEqual(logger, Logging.API_LOGGER))
                {
                    logger.setLevel(newLevel);
                }
                else
                {
                    logger.setLevel(null);
                }
            }
        }

        public static void setFilterForLogger(string loggerName, Filter newFilter)
        {
            Intrinsics.checkNotNullParameter(loggerName, "loggerName");
            Intrinsics.checkNotNullParameter(newFilter, "newFilter");
            Logging.SharedInstance.failOnDisabled("Must enable logging before setting logging filters.");
            Logger logger = Logging.getLogger(loggerName);
            logger.setFilter(newFilter);
        }

        public void addHandlerToLogger(string loggerName, Handler handler)
        {
            Logging.AddHandlerToLoggerWithDefaults(
           this,
            loggerName,
           handler,
            (Formatter)null,
       4,
        null);
        }

        /// <summary>
        /// Only affects SimpleFormatters created by later addHandlerToLogger calls; formatters
        /// already on handlers keep their pattern.
        /// </summary>
        public static void setLogDateFormatString(string formatString)
        {
            Logging.sLogDateFormatString = formatString;
        }

        /// <summary>
        /// Stored inverted, so passing false stops addHandlerToLogger from replacing a handler's
        /// existing formatter.
        /// </summary>
        public static void setLoggerCanOverrideFormatting(bool canOverrideFormatting)
        {
            Logging.sDontOverrideFormatter = !canOverrideFormatting;
        }

        /// <summary>
        /// If logging is off, it is first enabled with the root at OFF. The validation logger is
        /// then set to WARN, so validation warnings are collected while other loggers stay quiet.
        /// Calling this again while the handler exists only discards its collected messages.
        /// Because the validation logger forwards to parent handlers, its records also reach
        /// handlers on the root.
        /// </summary>
        public static void enableDataValidationLogging()
        {
            object class_lock = ikvm.@internal.ClassLiteral<Logging>.Value;
            System.Threading.Monitor.Enter(class_lock);
            try
            {
                if (Logging.isDisabled())
                {
                    Level level = Level.OFF;
                    Intrinsics.checkNotNullExpressionValue(level, "Level.OFF");
                    Logging.enableLogging(level);
                }
                if (Logging.mValidationHandler == null)
                {
                    Logging.mValidationHandler = new Logging.ValidationMessageHandler();
                    Handler handler = Logging.mValidationHandler;
                    Intrinsics.checkNotNull(handler);
                    Logging.AddHandlerToLoggerWithDefaults(Logging.SharedInstance, Logging.VALIDATION, handler, null, 4, null);
                    Logging.setLevelForLogger(Logging.VALIDATION, Logging.WARN);
                }
                else
                {
                    Handler handler2 = Logging.mValidationHandler;
                    Intrinsics.checkNotNull(handler2);
                    handler2.flush();
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(class_lock);
            }
        }

        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void LegacyInit()
        {
        }

        /// <summary>
        /// Returns the collected messages concatenated in arrival order and empties the buffer, so
        /// a second call returns only messages logged since the first. Returns null when validation
        /// logging is not enabled.
        /// </summary>
        public static string getValidationErrors()
        {
            string messages;
            if (Logging.mValidationHandler != null)
            {
                Logging.ValidationMessageHandler handler = (Logging.ValidationMessageHandler)Logging.mValidationHandler;
                Intrinsics.checkNotNull(handler);
                messages = handler.getMessages();
            }
            else
            {
                messages = null;
            }
            return messages;
        }

        /// <summary>
        /// Discards collected validation messages without reading them; does nothing when
        /// validation logging is not enabled.
        /// </summary>
        public static void clearValidationErrors()
        {
            if (Logging.mValidationHandler != null)
            {
                Logging.ValidationMessageHandler handler = (Logging.ValidationMessageHandler)Logging.mValidationHandler;
                Intrinsics.checkNotNull(handler);
                handler.flush();
            }
        }

        /// <summary>
        /// The console handler is set to ALL here and again inside enableLogging(Level, Handler).
        /// If logging was already enabled, the existing logger levels still decide what reaches it.
        /// </summary>
        public static void enableVerboseLoggingToConsole()
        {
            object class_lock = ikvm.@internal.ClassLiteral<Logging>.Value;
            System.Threading.Monitor.Enter(class_lock);
            try
            {
                Handler handler = new ConsoleHandler();
                handler.setLevel(Level.ALL);
                Level level = Level.ALL;
                Intrinsics.checkNotNullExpressionValue(level, "Level.ALL");
                Logging.enableLogging(level, handler);
            }
            finally
            {
                System.Threading.Monitor.Exit(class_lock);
            }
        }

        /// <summary>
        /// Uses the last level given to enableLogging(Level), or Level.ALL if none was given yet.
        /// </summary>
        public static void enableLogging(Handler handler)
        {
            object class_lock = ikvm.@internal.ClassLiteral<Logging>.Value;
            System.Threading.Monitor.Enter(class_lock);
            try
            {
                Intrinsics.checkNotNullParameter(handler, "handler");
                Level level = Logging.sLastInitialLoggingLevel;
                Intrinsics.checkNotNullExpressionValue(level, "sLastInitialLoggingLevel");
                Logging.enableLogging(level, handler);
            }
            finally
            {
                System.Threading.Monitor.Exit(class_lock);
            }
        }

        public static void enableLogging()
        {
            object class_lock = ikvm.@internal.ClassLiteral<Logging>.Value;
            System.Threading.Monitor.Enter(class_lock);
            try
            {
                Level level = Logging.sLastInitialLoggingLevel;
                Intrinsics.checkNotNullExpressionValue(level, "sLastInitialLoggingLevel");
                Logging.enableLogging(level);
            }
            finally
            {
                System.Threading.Monitor.Exit(class_lock);
            }
        }

        /// <summary>
        /// The validation handler is detached first, so the loop below does not reach it and
        /// therefore never calls close on it. Every other handler on every logger is removed and
        /// closed. Clearing sLoggerMap puts the class back into the disabled state.
        /// </summary>
        public static void disableLogging()
        {
            object class_lock = ikvm.@internal.ClassLiteral<Logging>.Value;
            System.Threading.Monitor.Enter(class_lock);
            try
            {
                if (!Logging.isDisabled())
                {
                    Logging.disableDataValidationLogging();
                    foreach (Logger logger in Logging.ALL_LOGGERS)
                    {
                        // getHandlers returns an array snapshot, so removing handlers while
                        // looping over it is fine.
                        foreach (Handler handler in logger.getHandlers())
                        {
                            logger.removeHandler(handler);
                            handler.close();
                        }
                    }
                    Logging.sLoggerMap.clear();
                    Logging.ALL_LOGGERS = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(class_lock);
            }
        }

        public static bool isLoggable(string loggerName, Level level)
        {
            Intrinsics.checkNotNullParameter(loggerName, "loggerName");
            Intrinsics.checkNotNullParameter(level, "level");
            return Logging.isLoggable(Logging.getLogger(loggerName), level);
        }

        public static void logMessage(string loggerName, Level level, string msg, Exception thrown)
        {
            Intrinsics.checkNotNullParameter(loggerName, "loggerName");
            Intrinsics.checkNotNullParameter(level, "level");
            Logging.logMessage(Logging.getLogger(loggerName), level, msg, thrown);
        }

        /// <summary>
        /// Order matters here. SharedInstance must exist before anything uses it, and ROOT must be
        /// set before the names derived from it. The custom levels reuse the standard levels'
        /// integer values, so TRACE ranks with FINEST, DEBUG with FINE and ERROR with SEVERE, and
        /// they compare correctly against standard levels.
        /// </summary>
        static Logging()
        {
            Logging.SharedInstance = new Logging();
            java.lang.Package package = ikvm.@internal.ClassLiteral<Logging>.Value.getPackage();
            Intrinsics.checkNotNullExpressionValue(package, "Logging::class.java.getPackage()");
            string name = package.getName();
            Intrinsics.checkNotNullExpressionValue(name, "Logging::class.java.getPackage().name");
            ROOT = name;
            NET = ROOT + ".net";
            OAUTH = NET + ".oauth";
            TIMING = ROOT + ".timing";
            VALIDATION = ROOT + ".validation";
            sLoggerShortNames = new java.util.HashMap();
            ALL = Level.ALL;
            OFF = Level.OFF;
            Logging.CustomLevel.EnsureLoaded();
            TRACE = new Logging.CustomLevel("Trace", "T", Level.FINEST.intValue());
            Logging.CustomLevel.EnsureLoaded();
            VERBOSE = new Logging.CustomLevel("Verbose", "V", Level.FINER.intValue());
            Logging.CustomLevel.EnsureLoaded();
            DEBUG = new Logging.CustomLevel("Debug", "D", Level.FINE.intValue());
            Logging.CustomLevel.EnsureLoaded();
            CONFIG = new Logging.CustomLevel("Config", "C", Level.CONFIG.intValue());
            Logging.CustomLevel.EnsureLoaded();
            INFO = new Logging.CustomLevel("Info", "I", Level.INFO.intValue());
            Logging.CustomLevel.EnsureLoaded();
            WARN = new Logging.CustomLevel("Warn", "W", Level.WARNING.intValue());
            Logging.CustomLevel.EnsureLoaded();
            ERROR = new Logging.CustomLevel("Error", "E", Level.SEVERE.intValue());
            className = ikvm.@internal.ClassLiteral<Logging>.Value.getName();
            // The silent logger sits under the root's name, but it is never put in sLoggerMap and
            // ignores parent handlers, so it cannot be reached by name through getLogger.
            Logger logger = Logger.getLogger(Logging.ROOT + ".DEVNULL", Logging.GetCallerId());
            Intrinsics.checkNotNullExpressionValue(logger, "Logger.getLogger(\"$ROOT.DEVNULL\")");
            Logging.NULL_LOGGER = logger;
            sLastInitialLoggingLevel = Level.ALL;
            sLoggerMap = new java.util.HashMap();
            Logging.NULL_LOGGER.setUseParentHandlers(false);
            Logging.NULL_LOGGER.setLevel(Level.OFF);
        }

        /// <summary>
        /// SimpleFormatter compares each record's source class with this value, so records
        /// attributed to this class print without a class name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string GetClassName(Logging logging)
        {
            return Logging.className;
        }

        /// <summary>
        /// Lazily creates one DefaultCallerId that is shared by every Logger.getLogger call made
        /// from this class.
        /// </summary>
        internal static ikvm.@internal.CallerID GetCallerId()
        {
            if (Logging.callerId == null)
            {
                Logging.callerId = new Logging.DefaultCallerId();
            }
            return Logging.callerId;
        }

        /// <summary>
        /// Gives callers outside the class access to SharedInstance for the instance methods such
        /// as addHandlerToLogger.
        /// </summary>
        public static Logging INSTANCE
        {
            get
            {
                return Logging.SharedInstance;
            }
        }

        /// <summary>
        /// Builds one line per record: an optional date and a space, then an optional level, a
        /// slash and source class.method. The class part is left out when the source is the Logging
        /// class itself. It then adds a colon, a space and the formatted message. For a WARN record
        /// from class a.B, method run, with both parts included, the text after the date is
        /// "W/a.B.run: message" followed by a newline.
        /// </summary>
        public sealed class SimpleFormatter : Formatter
        {
            private SimpleDateFormat sdf = new SimpleDateFormat(DEFAULT_DATE_FORMAT);
            private bool includeDate = true;
            private bool includeLevel = true;
            private const string DEFAULT_DATE_FORMAT = "yyyy-MM-dd HH:mm:ss.SSS";
            internal static Logging.SimpleFormatter.FormatterCompanion CompanionInstance;

            /// <summary>
            /// Empty; calling it only makes sure this type's static constructor has run.
            /// </summary>
            public static void EnsureLoaded()
            {
            }

            /// <summary>
            /// A null pattern falls back to DEFAULT_DATE_FORMAT.
            /// </summary>
            public SimpleFormatter(string formatString)
            {
                string text = formatString;
                if (text == null)
                {
                    text = DEFAULT_DATE_FORMAT;
                }
                this.sdf = new SimpleDateFormat(text);
            }

            public SimpleFormatter() : this((string)null)
            {
            }

            public override string format(LogRecord @record)
            {
                Intrinsics.checkNotNullParameter(@record, "record");
                Level level = @record.getLevel();
                string sourceClassName = @record.getSourceClassName();
                string sourceMethodName = @record.getSourceMethodName();
                java.lang.StringBuilder stringBuilder = new java.lang.StringBuilder();
                if (this.includeDate)
                {
                    stringBuilder.append(this.sdf.format(new java.util.Date(@record.getMillis()))).append(" ");
                }
                if (this.includeLevel)
                {
                    string levelName;
                    // CustomLevel records print their one-letter short name; standard levels print
                    // their full name.
                    if (level is Logging.CustomLevel)
                    {
                        levelName = ((Logging.CustomLevel)level).shortName();
                    }
                    else
                    {
                        Intrinsics.checkNotNullExpressionValue(level, "l");
                        levelName = level.getName();
                    }
                    stringBuilder.append(levelName);
                }
                if (!Intrinsics.areEqual(sourceClassName, Logging.GetClassName(Logging.SharedInstance)))
                {
                    // The slash only separates class from level; with levels off, the class
                    // follows the date directly.
                    if (this.includeLevel)
                    {
                        stringBuilder.append("/");
                    }
                    stringBuilder.append(sourceClassName);
                    // The method name and its leading dot are added only when the name is non-null
                    // and non-empty.
                    if (sourceMethodName != null)
                    {
                        if (sourceMethodName.Length != 0)
                        {
                            stringBuilder.append(".").append(sourceMethodName);
                        }
                    }
                }
                // formatMessage applies the record's parameters and resource bundle before the
                // text is appended.
                stringBuilder.append(": ").append(base.formatMessage(@record)).append("\n");
                string formatted = stringBuilder.toString();
                Intrinsics.checkNotNullExpressionValue(formatted, "sb.toString()");
                return formatted;
            }

            public void setIncludeDate(bool includeDate)
            {
                this.includeDate = (includeDate);
            }

            public void setIncludeLevel(bool includeLevel)
            {
                this.includeLevel = (includeLevel);
            }

            static SimpleFormatter()
            {
                Logging.SimpleFormatter.CompanionInstance = new Logging.SimpleFormatter.FormatterCompanion((DefaultConstructorMarker)null);
            }

            public static FormatterCompanion Companion
            {
                get
                {
                    return Logging.SimpleFormatter.CompanionInstance;
                }
            }

            /// <summary>
            /// Holds no state or members beyond its two constructors; one instance is created by
            /// SimpleFormatter's static constructor and exposed through Companion.
            /// </summary>
            public sealed class FormatterCompanion : object
            {
                private FormatterCompanion() : base()
                {
                }

                [EditorBrowsable(EditorBrowsableState.Never)]
                public FormatterCompanion(DefaultConstructorMarker marker) : this()
                {
                }
            }
        }

        /// <summary>
        /// Installed by ValidationMessageHandler. addHandlerToLogger leaves this formatter in place
        /// instead of swapping in SimpleFormatter.
        /// </summary>
        public sealed class ValidationMessageFormatter : Formatter
        {
            public ValidationMessageFormatter()
            {
            }

            public override string format(LogRecord @record)
            {
                Intrinsics.checkNotNullParameter(@record, "record");
                // Surrounds the formatted message with " + " markers and then passes the result
                // through Kotlin's trimIndent.
                return kotlin.text.StringsKt__IndentKt.trimIndent(" + " + base.formatMessage(@record) + " + ");
            }
        }

        /// <summary>
        /// A Level with the given integer rank plus a one-letter short name that SimpleFormatter
        /// prints in place of the full level name.
        /// </summary>
        public sealed class CustomLevel : Level
        {
            private string mShortName;

            public static void EnsureLoaded()
            {
            }

            public CustomLevel(string name, string mShortName, int level) : base(name, level)
            {
                Intrinsics.checkNotNullParameter(mShortName, "mShortName");
                this.mShortName = mShortName;
            }

            public string shortName()
            {
                return this.mShortName;
            }
        }

        /// <summary>
        /// Keeps formatted records in memory instead of writing them out. flush discards them, and
        /// close drops the list, after which publish ignores records and getMessages returns null.
        /// The handler level defaults to WARN.
        /// </summary>
        public sealed class ValidationMessageHandler : Handler
        {
            private java.util.List mLog;

            public static void EnsureLoaded()
            {
            }

            public ValidationMessageHandler()
            {
                this.mLog = new java.util.ArrayList();
                base.setLevel(Logging.WARN);
                base.setFormatter(new Logging.ValidationMessageFormatter());
            }

            /// <summary>
            /// Concatenates messages without separators, in the order they were published, then
            /// clears the list.
            /// </summary>
            public string getMessages()
            {
                if (this.mLog == null)
                {
                    return null;
                }
                java.lang.StringBuilder stringBuilder = new java.lang.StringBuilder();
                java.util.List list = this.mLog;
                Intrinsics.checkNotNull(list);
                java.util.Iterator it = list.iterator();
                while (it.hasNext())
                {
                    Logging.ValidationMessageHandler.MessageRecord messageRecord = (Logging.ValidationMessageHandler.MessageRecord)it.next();
                    stringBuilder.append(messageRecord.getMMsg());
                }
                this.flush();
                return stringBuilder.toString();
            }

            public override void flush()
            {
                java.util.List list = this.mLog;
                if (list != null)
                {
                    list.clear();
                }
            }

            public override void close()
            {
                this.mLog = null;
            }

            /// <summary>
            /// Handler.isLoggable checks the record against this handler's level and filter, so
            /// records below WARN by default are dropped.
            /// </summary>
            public override void publish(LogRecord record)
            {
                Intrinsics.checkNotNullParameter(record, "record");
                if (this.mLog == null)
                {
                    return;
                }
                if (!base.isLoggable(record))
                {
                    return;
                }
                java.util.List list = this.mLog;
                Intrinsics.checkNotNull(list);
                long millis = record.getMillis();
                string text = base.getFormatter().format(record);
                Intrinsics.checkNotNullExpressionValue(text, "formatter.format(record)");
                list.add(new Logging.ValidationMessageHandler.MessageRecord(this, millis, text));
            }

            /// <summary>
            /// Removes records whose time is strictly earlier than now minus millisAgo. With now at
            /// 10000 and millisAgo 3000, the cutoff is 7000, so a record at 6999 is removed and one
            /// at 7000 stays. The loop walks from the end, so removing an index never shifts
            /// entries not yet visited.
            /// </summary>
            public void clearBefore(long millisAgo)
            {
                if (this.mLog != null)
                {
                    java.util.List list = this.mLog;
                    Intrinsics.checkNotNull(list);
                    if (list.size() > 0)
                    {
                        long cutoffMillis = java.lang.System.currentTimeMillis() - millisAgo;
                        java.util.List list2 = this.mLog;
                        Intrinsics.checkNotNull(list2);
                        int index = list2.size();
                        index--;
                        while (true)
                        {
                            if (index < 0)
                            {
                                break;
                            }
                            java.util.List list3 = this.mLog;
                            Intrinsics.checkNotNull(list3);
                            if (((Logging.ValidationMessageHandler.MessageRecord)list3.get(index)).getMMillis() < cutoffMillis)
                            {
                                java.util.List list4 = this.mLog;
                                Intrinsics.checkNotNull(list4);
                                list4.remove(index);
                            }
                            index--;
                        }
                    }
                }
            }

            /// <summary>
            /// Pairs a message with its record time; the Java and .NET comparison methods share one
            /// ordering.
            /// </summary>
            internal sealed class MessageRecord : object, java.lang.Comparable, IComparable
            {
                private string mMsg;
                private long mMillis;
                internal Logging.ValidationMessageHandler Owner;

                /// <summary>
                /// Orders by time first, then by message text; when times tie, a record with a null
                /// message sorts after one with a message.
                /// </summary>
                public int compareTo(Logging.ValidationMessageHandler.MessageRecord other)
                {
                    Intrinsics.checkNotNullParameter(other, "o");
                    int result;
                    if (this.mMillis < other.mMillis)
                    {
                        result = -1;
                    }
                    else if (this.mMillis > other.mMillis)
                    {
                        result = 1;
                    }
                    else if (this.mMsg != null)
                    {
                        result = ((other.mMsg != null) ? java.lang.String.instancehelper_compareTo(this.mMsg, other.mMsg) : -1);
                    }
                    else if (other.mMsg == null)
                    {
                        result = 0;
                    }
                    else
                    {
                        result = 1;
                    }
                    return result;
                }

                public string getMMsg()
                {
                    return this.mMsg;
                }

                /// <summary>
                /// Casts its argument, so comparing against any other type throws
                /// InvalidCastException.
                /// </summary>
                public int compareTo(object other)
                {
                    return this.compareTo((Logging.ValidationMessageHandler.MessageRecord)other);
                }

                public long getMMillis()
                {
                    return this.mMillis;
                }

                public MessageRecord(Logging.ValidationMessageHandler owner, long millis, string msg)
                {
                    Intrinsics.checkNotNullParameter(msg, "msg");
                    this.Owner = owner;
                    this.mMillis = millis;
                    this.mMsg = msg;
                }

                int IComparable.CompareTo(object other)
                {
                    return this.compareTo(other);
                }
            }
        }

        /// <summary>
        /// Empty subclass, instantiated once by GetCallerId and passed to Logger.getLogger.
        /// </summary>
        private sealed class DefaultCallerId : ikvm.@internal.CallerID
        {
            internal DefaultCallerId()
            {
            }
        }
    }
}
