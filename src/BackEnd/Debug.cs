using System;

namespace BackEnd {
    /// <summary>
    /// Static helper whose Log overloads write straight to standard output; the LogError,
    /// LogWarning and LogWarningFormat overloads have empty bodies, so nothing passed to them is
    /// printed.
    /// </summary>
    public static class Debug {
        /// <summary>
        /// Debug 내용을 stdout에 전달하는 명령어입니다.
        /// </summary>
        /// <param name="msg"> Debug msg 인자입니다.</param>
        public static void Log(bool msg) {
            System.Console.WriteLine(msg);
        }

        /// <summary>
        /// Debug 내용을 stdout에 전달하는 명령어입니다.
        ///</summary>
        /// <param name="msg"> Debug msg 인자입니다.</param>
        public static void Log(int msg) {
            System.Console.WriteLine(msg);
        }

        /// <summary>
        /// Debug 내용을 stdout에 전달하는 명령어입니다.
        /// </summary>
        /// <param name="msg"> Debug msg 인자입니다.</param>
        public static void Log(string msg) {
            System.Console.WriteLine(msg);
        }

        /// <summary>
        /// Debug 내용을 stdout에 전달하는 명령어입니다.
        /// </summary>
        /// <param name="backendReturnObject"> backendReturnObject 인자입니다.</param>
        public static void Log(BackendReturnObject backendReturnObject) {
            // Output is whatever BackendReturnObject.ToString produces; a null argument throws
            // before anything is written.
            System.Console.WriteLine(backendReturnObject.ToString());
        }

        /// <summary>
        /// Debug 내용을 stdout에 전달하는 명령어입니다.
        /// </summary>
        /// <param name="e">표준 예외인 Exception 클래스 인자입니다.</param>
        public static void Log(Exception e) {
            // Exception.ToString includes the type, message and stack trace, not just the message.
            System.Console.WriteLine(e.ToString());
        }

        /// <summary>
        /// 아무 동작도 하지 않는 명령어입니다.
        /// </summary>
        /// <param name="msg"> Debug msg 인자입니다.</param>
        public static void LogError(string msg) {

        }

        /// <summary>
        /// 아무 동작도 하지 않는 명령어입니다.
        /// </summary>
        /// <param name="msg"> Debug msg 인자입니다.</param>
        public static void LogWarning(string msg) {

        }

        /// <summary>
        /// 아무 동작도 하지 않는 명령어입니다.
        /// </summary>
        /// <param name="msg"> Debug msg 인자입니다.</param>
        /// <param name="obj">표준 파라미터인 object 클래스 인자입니다.</param>
        public static void LogWarningFormat(string msg, params object[] obj) {

        }
    }
}
