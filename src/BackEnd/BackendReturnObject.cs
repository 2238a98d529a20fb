namespace BackEnd {
    /// <summary>
    /// The result of every call: the status code, and either the reply's body as the return value
    /// or an error code with its message. A caller reads it through ToString (Debug.Log prints it).
    /// </summary>
    public class BackendReturnObject {
        internal int statusCode;
        internal string errorCode = string.Empty;
        internal string message = string.Empty;
        internal string returnValue = string.Empty;

        public void SetStatusCode(int statusCode) {
            this.statusCode = statusCode;
        }

        public void SetErrorCode(string errorCode) {
            this.errorCode = errorCode;
        }

        public void SetMessage(string message) {
            this.message = message;
        }

        /// <summary>
        /// Holds the reply's body text as it arrived.
        /// </summary>
        public void SetReturnValue(string returnValue) {
            this.returnValue = returnValue;
        }

        public override string ToString() {
            return "StatusCode : " + statusCode + "\n" +
                "ErrorCode : " + errorCode + "\n" +
                "Message : " + message + "\n" +
                "ReturnValue : " + returnValue;
        }
    }
}
