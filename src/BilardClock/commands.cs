/*
 * Builds the text commands sent to the serial interface and assembles incoming characters into
 * lines. SerialListener is fed one character at a time and keeps the partial line in
 * serialInputString; when a valid line ends with '\n' it moves it to commandReaded and returns
 * true, and isCommandOK can then test it. err counts rejected input across calls, and isERR tells
 * whether the last character caused a rejection.
 */
using System;

namespace BilardClock
{
    public static class commands
    {
        private static int MINIMUM_COMMAND_LENGTH = 4;
        private static int MAX_SERIAL_COMMAND_LENGTH = 64;
        public static string GET_INFO= "#INF:;";
        public static string INTERFACE_INFO = "#BCL:;OK;";
        public static string SET_OUTS = "#OUT:";
        public static string OFF_OUTS = "#OFF:;";
        public static string OKEJ = ";OK;";
        public static string ERR = ";ERR;";
        public static volatile string commandReaded = "";
        private static volatile string serialInputString = "";
        public static bool isERR = false;
        public static long err = 0;

        public static string getInfo()
        {
            return GET_INFO;
        }
        public static string offOuts()
        {
            return OFF_OUTS;
        }
        public static string setOuts(string outs)
        {
            // The outputs string is sent twice: setOuts("101") gives "#OUT:101;101;\n".
            return SET_OUTS + outs + ";" + outs + ";\n";
        }

        /// <summary>
        /// A reply passes only if it contains ";OK;" somewhere and starts with one of the four
        /// known prefixes.
        /// </summary>
        public static bool isCommandOK(string cmd)
        {
            if (cmd.IndexOf(OKEJ) != -1)
            {
                if (cmd.StartsWith(GET_INFO) || cmd.StartsWith(INTERFACE_INFO) || cmd.StartsWith(SET_OUTS) || cmd.StartsWith(OFF_OUTS))
                    return true;
            }
            return false;
        }

        private static int serialInputStringLength()
        {
            return serialInputString.Length;
        }

        public static void serialFlushString()
        {
            serialInputString = "";
        }

        public static void serialFlushAll()
        {
            serialInputString = "";
            commandReaded = "";
        }

        public static bool SerialListener(char inChar)
        {
            // Reset on every call, so isERR reflects only the current character.
            isERR = false;
            if (inChar == '\n')
            {
                int len = serialInputStringLength();
                // Accepted lines are 4 to 63 characters long, not counting the '\n'; others are
                // dropped and counted as errors.
                if (len >= MINIMUM_COMMAND_LENGTH && len < MAX_SERIAL_COMMAND_LENGTH)
                {
                    commandReaded = serialInputString;
                    // commandReaded is set before this test, so it also holds a line rejected for
                    // containing '?'.
                    if (serialInputString.IndexOf("?") > -1)
                    {
                        err++;
                        isERR = true;
                        serialFlushString();
                        return false;
                    }
                    serialFlushString();
                    return true;
                }
                else
                {
                    err++;
                    isERR = true;
                    serialFlushString();
                    return false;
                }
            }
            else
            {
                if (inChar == '\r')
                {
                    return false;
                }
                else
                {
                    if (inChar == 0x00)
                    {
                        return false;
                    }
                    else
                    {
                        // A '?' arriving while the buffer is empty or whitespace is dropped
                        // without counting an error.
                        if (inChar == '?' && string.IsNullOrWhiteSpace(serialInputString))
                        {
                            // not allowed '?' on first position!
                            return false;
                        }
                        // '$' discards any partial line, counting an error if there was one; the
                        // '$' itself is then appended and removed again by the '#' check below, so
                        // the next character starts fresh.
                        if (inChar == '$')
                        {
                            if (serialInputString.Length > 0)
                            {
                                err++;
                                isERR = true;
                            }
                            serialFlushString(); // supliment for chars after '$', this not HEAD, this is ACK
                        }
                        serialInputString += inChar;
                        // A buffered line must start with '#' and stay under 64 characters,
                        // otherwise it is discarded, with at most one error counted per character.
                        // Example: "X" is dropped at once, while "#INF:;" builds up normally.
                        if (serialInputString[0] != '#' || serialInputStringLength() > MAX_SERIAL_COMMAND_LENGTH-1)
                        {
                            if(!isERR)
                            {
                                err++;
                                isERR = true;
                            }
                            serialFlushString(); // reset positions
                        }
                    }
                }
            }
            return false;
        }
    }
}
