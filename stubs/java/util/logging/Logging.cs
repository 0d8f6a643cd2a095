// Stand-in for java.util.logging: named loggers in one tree (a logger's parent is its nearest
// existing ancestor by dotted name, under the root logger ""), levels that fall back to the
// parent's, filters, handlers reached through the parents while useParentHandlers holds, and
// Formatter.formatMessage filling {0} parameters the MessageFormat way.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace java.util.logging
{
    public class Level : java.lang.Object
    {
        public static readonly Level OFF = new Level("OFF", int.MaxValue);
        public static readonly Level SEVERE = new Level("SEVERE", 1000);
        public static readonly Level WARNING = new Level("WARNING", 900);
        public static readonly Level INFO = new Level("INFO", 800);
        public static readonly Level CONFIG = new Level("CONFIG", 700);
        public static readonly Level FINE = new Level("FINE", 500);
        public static readonly Level FINER = new Level("FINER", 400);
        public static readonly Level FINEST = new Level("FINEST", 300);
        public static readonly Level ALL = new Level("ALL", int.MinValue);

        private readonly string name;
        private readonly int value;

        protected Level(string name, int value)
        {
            this.name = name ?? throw new java.lang.NullPointerException();
            this.value = value;
        }

        public string getName() => name;

        public int intValue() => value;

        public override string toString() => name;

        // Levels are equal when their values are.
        public override bool equals(object obj) => obj is Level other && other.value == value;

        public override int hashCode() => value;
    }

    public interface Filter
    {
        bool isLoggable(LogRecord record);
    }

    public class LogRecord : java.lang.Object
    {
        private Level level;
        private string message;
        private readonly long millis = java.lang.System.currentTimeMillis();
        private string loggerName;
        private string sourceClassName;
        private string sourceMethodName;
        private object[] parameters;
        private Exception thrown;

        public LogRecord(Level level, string msg)
        {
            this.level = level ?? throw new java.lang.NullPointerException();
            message = msg;
        }

        public Level getLevel() => level;
        public string getMessage() => message;
        public long getMillis() => millis;
        public string getLoggerName() => loggerName;
        public void setLoggerName(string name) { loggerName = name; }
        public string getSourceClassName() => sourceClassName;
        public void setSourceClassName(string sourceClassName) { this.sourceClassName = sourceClassName; }
        public string getSourceMethodName() => sourceMethodName;
        public void setSourceMethodName(string sourceMethodName) { this.sourceMethodName = sourceMethodName; }
        public object[] getParameters() => parameters;
        public void setParameters(object[] parameters) { this.parameters = parameters; }
        public Exception getThrown() => thrown;
        public void setThrown(Exception thrown) { this.thrown = thrown; }
    }

    public abstract class Formatter : java.lang.Object
    {
        public abstract string format(LogRecord record);

        // The record's message with its parameters filled in by MessageFormat when the message
        // holds "{0" to "{3"; the message as it is otherwise, or when it cannot be formatted.
        public virtual string formatMessage(LogRecord record)
        {
            string format = record.getMessage();
            object[] parameters = record.getParameters();
            if (format == null || parameters == null || parameters.Length == 0) return format;
            try
            {
                if (format.Contains("{0") || format.Contains("{1") || format.Contains("{2") || format.Contains("{3"))
                    return java.text.MessageFormat.format(format, parameters);
                return format;
            }
            catch (Exception)
            {
                return format;
            }
        }
    }

    // Java's default one-record-in-two-lines format: date and source, then level and message.
    public class SimpleFormatter : Formatter
    {
        public override string format(LogRecord record)
        {
            string date = new java.text.SimpleDateFormat("MMM dd, yyyy h:mm:ss a").format(new java.util.Date(record.getMillis()));
            string source = record.getSourceClassName() != null
                ? record.getSourceClassName() + (record.getSourceMethodName() != null ? " " + record.getSourceMethodName() : "")
                : record.getLoggerName();
            // Java's SimpleFormatter prints the thrown exception's whole stack trace; here only
            // its toString line follows the message.
            string thrown = record.getThrown() == null ? "" : "\n" + java.lang.Throwable.instancehelper_toString(record.getThrown());
            // Lines end with "\n" on every platform, where Java's default format uses the
            // platform's line separator.
            return date + " " + source + "\n" + record.getLevel().getName() + ": " + formatMessage(record) + thrown + "\n";
        }
    }

    public abstract class Handler : java.lang.Object
    {
        private volatile Level logLevel = Level.ALL;
        private volatile Formatter formatter;
        private volatile Filter filter;

        public abstract void publish(LogRecord record);
        public abstract void flush();
        public abstract void close();

        public virtual void setFormatter(Formatter newFormatter) { formatter = newFormatter ?? throw new java.lang.NullPointerException(); }
        public virtual Formatter getFormatter() => formatter;
        public virtual void setLevel(Level newLevel) { logLevel = newLevel ?? throw new java.lang.NullPointerException(); }
        public virtual Level getLevel() => logLevel;
        public virtual void setFilter(Filter newFilter) { filter = newFilter; }
        public virtual Filter getFilter() => filter;

        // At or above the handler's level (never when it is OFF), and passed by its filter.
        public virtual bool isLoggable(LogRecord record)
        {
            int levelValue = getLevel().intValue();
            if (record == null || record.getLevel().intValue() < levelValue || levelValue == Level.OFF.intValue()) return false;
            Filter f = getFilter();
            return f == null || f.isLoggable(record);
        }
    }

    // Writes each record it takes, formatted, to standard error, and flushes; level INFO at start.
    public class ConsoleHandler : Handler
    {
        public ConsoleHandler()
        {
            setLevel(Level.INFO);
            setFormatter(new SimpleFormatter());
        }

        public override void publish(LogRecord record)
        {
            if (!isLoggable(record)) return;
            string text;
            try { text = getFormatter().format(record); }
            catch (Exception) { return; }
            lock (this)
            {
                Console.Error.Write(text);
                flush();
            }
        }

        public override void flush() => Console.Error.Flush();

        public override void close() => flush();
    }

    public class Logger : java.lang.Object
    {
        /// <summary>
        /// Loggers stay in this map for as long as the process runs; Java's LogManager holds them
        /// weakly, so there a logger nothing else refers to can be collected along with its level
        /// and handlers.
        /// </summary>
        private static readonly Dictionary<string, Logger> loggers = new Dictionary<string, Logger>();
        /// <summary>
        /// Java's default logging configuration gives the root logger a ConsoleHandler, so INFO
        /// records reach standard error with no setup; this root starts with no handlers, and a
        /// record is written only once some handler has been added along its parent chain.
        /// </summary>
        private static readonly Logger root = new Logger("") { level = Level.INFO };

        private readonly string name;
        private volatile Level level;
        private volatile Filter filter;
        private volatile bool useParentHandlers = true;
        private volatile Handler[] handlers = new Handler[0];

        static Logger()
        {
            loggers[""] = root;
        }

        protected Logger(string name) { this.name = name; }

        // The logger of that name, made the first time it is asked for.
        public static Logger getLogger(string name)
        {
            if (name == null) throw new java.lang.NullPointerException();
            lock (loggers)
            {
                if (!loggers.TryGetValue(name, out Logger logger)) loggers[name] = logger = new Logger(name);
                return logger;
            }
        }

        // IKVM's form for caller-sensitive methods: the caller's id makes no difference here.
        public static Logger getLogger(string name, ikvm.@internal.CallerID callerId) => getLogger(name);

        // The nearest existing logger whose name is a dotted prefix of this one's; the root at last.
        public Logger getParent()
        {
            if (ReferenceEquals(this, root)) return null;
            lock (loggers)
            {
                for (int dot = name.LastIndexOf('.'); dot > 0; dot = name.LastIndexOf('.', dot - 1))
                    if (loggers.TryGetValue(name.Substring(0, dot), out Logger parent)) return parent;
            }
            return root;
        }

        public void setLevel(Level newLevel) { level = newLevel; }
        public void setFilter(Filter newFilter) { filter = newFilter; }
        public void setUseParentHandlers(bool useParentHandlers) { this.useParentHandlers = useParentHandlers; }

        public void addHandler(Handler handler)
        {
            if (handler == null) throw new java.lang.NullPointerException();
            lock (this)
            {
                var list = new List<Handler>(handlers) { handler };
                handlers = list.ToArray();
            }
        }

        /// <summary>
        /// The array returned is the one the logger holds, so writing into it changes this logger's
        /// handlers; Java returns a new array each time.
        /// </summary>
        public Handler[] getHandlers() => handlers;

        public void removeHandler(Handler handler)
        {
            if (handler == null) return;
            lock (this)
            {
                var list = new List<Handler>(handlers);
                list.Remove(handler);
                handlers = list.ToArray();
            }
        }

        // This logger's level, else the nearest parent's that has one.
        private int effectiveLevel()
        {
            for (Logger l = this; l != null; l = l.getParent())
                if (l.level != null) return l.level.intValue();
            return Level.INFO.intValue();
        }

        public bool isLoggable(Level level)
        {
            int levelValue = effectiveLevel();
            return level.intValue() >= levelValue && levelValue != Level.OFF.intValue();
        }

        public void log(LogRecord record)
        {
            if (!isLoggable(record.getLevel())) return;
            Filter f = filter;
            if (f != null && !f.isLoggable(record)) return;
            for (Logger l = this; l != null; l = l.useParentHandlers ? l.getParent() : null)
                foreach (Handler handler in l.handlers) handler.publish(record);
        }

        public void log(Level level, string msg, object[] @params)
        {
            if (isLoggable(level)) log(level, msg, @params, null, inferCaller());
        }

        public void log(Level level, string msg, Exception thrown)
        {
            if (isLoggable(level)) log(level, msg, null, thrown, inferCaller());
        }

        public void logp(Level level, string sourceClass, string sourceMethod, string msg, object[] @params) =>
            log(level, msg, @params, null, (sourceClass, sourceMethod));

        public void logp(Level level, string sourceClass, string sourceMethod, string msg, Exception thrown) =>
            log(level, msg, null, thrown, (sourceClass, sourceMethod));

        private void log(Level level, string msg, object[] @params, Exception thrown, (string cls, string method) source)
        {
            if (!isLoggable(level)) return;
            var record = new LogRecord(level, msg);
            record.setLoggerName(name);
            record.setParameters(@params);
            record.setThrown(thrown);
            record.setSourceClassName(source.cls);
            record.setSourceMethodName(source.method);
            log(record);
        }

        // Like Java, a record logged without a source names the first caller outside this package.
        private static (string, string) inferCaller()
        {
            foreach (StackFrame frame in new StackTrace().GetFrames())
            {
                var method = frame.GetMethod();
                Type type = method?.DeclaringType;
                if (type != null && type.Namespace != typeof(Logger).Namespace)
                    return (java.lang.Class.forType(type).getName(), method.Name);
            }
            return (null, null);
        }
    }
}
