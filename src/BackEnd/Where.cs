using System.Collections;

namespace BackEnd {
    /// <summary>
    /// The condition that addresses transaction entries by column values rather than by inDate.
    /// </summary>
    public class Where {
        private readonly SortedList conditions = new SortedList();

        /// <summary>
        /// Selects the entries whose column holds value.
        /// </summary>
        public void Equal(string column, object value) {
            conditions[column] = value;
        }

        public SortedList GetValue() {
            return conditions;
        }
    }
}
