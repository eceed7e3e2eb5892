/*
 * Immutable minimum, maximum and average. The single-value constructor sets all three equal, which
 * RwNumericUpDownEx treats as having no statistics.
 */
namespace IxleRia.SolreLin
    {
    public class RwStatisticValue
        {
        public readonly long Min;
        public readonly long Max;
        public readonly long Avg;

        public RwStatisticValue(long Value)
            : this(Value, Value, Value)
            {
            }

        public RwStatisticValue(long Min, long Max, long Avg)
            {
            this.Min = Min;
            this.Max = Max;
            this.Avg = Avg;
            }
        }
    }
