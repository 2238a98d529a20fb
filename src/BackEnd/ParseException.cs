using System;

namespace BackEnd {

    /// <summary>
    /// 파싱 예외 상황이 발생했을 때 발생하는 예외 클래스입니다.
    /// </summary>
    public class ParseException : Exception {
        /// <summary>
        /// 파싱 예외 상황이 발생했을 때 발생하는 예외 클래스입니다.
        /// </summary>
        /// <param name="message">예외에 대한 메시지입니다.</param>
        public ParseException(string message) : base(message) {
        }
    }
}
