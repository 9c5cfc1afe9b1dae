/*
 * Describes one lobby search filter as a key, a filter type, a comparison operator and a numeric
 * or string operand. EvaluateNumber tests a candidate number against NumericValue using
 * ComparisonType. ToString builds a one-line summary whose trailing part depends on FilterType.
 */
using System;

namespace Carbon.Online.MatchMaking
{
    public class LobbyFilter
    {
        public const string kMMRFilterKey = "mmrKey";

        public enum eFilterType { Key, String, Number, NumberNear }
        public enum eComparisonType { Equal, NotEqual, LesserThan, LesserOrEqual, GreaterThan, GreaterOrEqual }

        /// <summary>
        /// The candidate value is the left operand, so with GreaterThan and NumericValue 10, a
        /// value of 12 returns true and 10 returns false; FilterType and StringValue are not
        /// consulted.
        /// </summary>
        public bool EvaluateNumber(int value)
        {
            switch (ComparisonType)
            {
                case eComparisonType.Equal:
                    {
                        return (value == NumericValue);
                    }
                case eComparisonType.NotEqual:
                    {
                        return (value != NumericValue);
                    }
                case eComparisonType.LesserThan:
                    {
                        return (value < NumericValue);
                    }
                case eComparisonType.LesserOrEqual:
                    {
                        return (value <= NumericValue);
                    }
                case eComparisonType.GreaterThan:
                    {
                        return (value > NumericValue);
                    }
                case eComparisonType.GreaterOrEqual:
                    {
                        return (value >= NumericValue);
                    }
            }

            // Reached only when ComparisonType holds a value outside the declared members, such as
            // a cast integer, which then matches nothing.
            return false;
        }

        public eFilterType FilterType { get; set; }

        public eComparisonType ComparisonType { get; set; }

        public string Key { get; set; }                 // it's for all types of filters

        public int NumericValue { get; set; }

        public string StringValue { get; set; }

        public override string ToString()
        {
            string DataValue = string.Empty;
            switch (FilterType)
            {
                case eFilterType.Number:
                    DataValue = String.Format("{0} {1}", ComparisonType, NumericValue);
                    break;
                case eFilterType.String:
                    DataValue = String.Format("Value {0}", StringValue);
                    break;
                case eFilterType.Key:
                    break;
            }
            // Key and NumberNear filters leave DataValue empty, so Key "region" of type Key yields
            // "region FilterType Key " with a trailing space, while a Number filter with
            // GreaterOrEqual 1500 yields "region FilterType Number GreaterOrEqual 1500".
            return String.Format("{0} FilterType {1} {2}", Key, FilterType, DataValue);
        }
    }
}
