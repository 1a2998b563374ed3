using System;
using System.Linq;
using System.Text;

namespace evteto.vapi.std {
    /// <summary>
    /// <para>The com.evteto.vapi.std.progress structure can be returned by asynchronous
    /// operations to inform clients about the operation progress.</para>
    /// </summary>
    ///
    /// <remarks>
    /// <para>
    /// <p>When returned, it should indicate the current state of the progress</p>
    /// </para>
    /// 
    /// <p>When not returned, then applications should assume a state of:</p>
    /// <ul>
    /// <li>minimum=0</li>
    /// <li>maximum=1</li>
    /// <li>current=1</li>
    /// </ul>
    /// </remarks>
    public class Progress {

        /// <summary>
        /// <para>Minimum value of the progress range; must be &gt;= 0.</para>
        /// </summary>
        public long Min { get; private set; }

        /// <summary>
        /// <para>Maximum value of the progress range; must be &gt;= 0 and
        /// &gt;= <see cref="Min"/>.</para>
        /// </summary>
        public long Max { get; private set; }

        /// <summary>
        /// <para>Current value of the progress; must be within the range
        /// <see cref="Min"/>..<see cref="Max"/>, inclusive.</para>
        /// </summary>
        public long Current { get; private set; }

        /// <summary>
        /// <para><code>Progress</code> class constructor. Rejects negative values and a
        /// minimum greater than the maximum.</para>
        /// </summary>
        /// <param name="min"><para>the minimum value of the range have to be &gt;= 0.</para></param>
        /// <param name="max"><para>the maximum value in the range have to be &gt;= 0 and
        /// &gt;= min.</para></param>
        /// <param name="current"><para>the current indicates the current state have to be
        /// between max and min.</para></param>
        ///
        /// <exception cref="System.ArgumentException">if the parameters are not wellformed.</exception>
        public Progress(long min, long max, long current) {
            // current is not checked against min or max, so the range promised by the property
            // docs is not enforced here.
            if (min < 0 || max < 0 || current < 0) {
                throw new ArgumentException("'min', 'max', or 'current' can not be negative.");
            }
            if (min > max) {
                throw new ArgumentException("'min' can not be greater than 'max'.");
            }
            Min = min;
            Max = max;
            Current = current;
        }

        public override bool Equals(object obj) {
            if (obj is Progress) {
                var other = obj as Progress;
                return other.Min == Min && other.Max == Max && other.Current == Current;
            } else return false;
        }

        /// <summary>
        /// Arithmetic runs in long and is truncated to int, so only the low 32 bits of the combined
        /// value count.
        /// </summary>
        public override int GetHashCode() {
            long result = 11;
            result = (result * 31) + Min;
            result = (result * 31) + Max;
            result = (result * 31) + Current;
            return (int)result;
        }

        public override string ToString() {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("progress: {");
            sb.Append(", min=").Append(Min);
            sb.Append(", max=").Append(Max);
            sb.Append(", current=").Append(Current).Append("}");

            return sb.ToString();
        }
    }
}
