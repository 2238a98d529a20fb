using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using BackendAPI.Util;

namespace BackEnd {
    /// <summary>
    /// The key and value pairs of a request, kept sorted by key; GetValue is what goes into a
    /// request's JSON body and GetQuery what goes after a "?".
    /// </summary>
    public class Param {
        private readonly SortedList values = new SortedList();

        /// <summary>
        /// Adds or replaces one value. Another Param is stored as its GetValue(), so that it nests
        /// in the body as an object.
        /// </summary>
        public void Add(string key, object value) {
            values[key] = value is Param param ? param.GetValue() : value;
        }

        public SortedList GetValue() {
            return values;
        }

        /// <summary>
        /// Gives the pairs as key=value joined by "&amp;", each value percent-encoded, for example
        /// "column=score&amp;limit=10".
        /// </summary>
        public string GetQuery() {
            return string.Join("&", values.Keys.Cast<string>().Select(key =>
                key + "=" + OAUTH.UrlEncode(Convert.ToString(values[key], CultureInfo.InvariantCulture))));
        }
    }
}
