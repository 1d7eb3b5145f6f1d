/*
 * Holds analysis messages with a severity. Items compare only by type, so sorting a list puts
 * errors before warnings before infos, and the list can report its most severe type.
 */
using System;
using System.Collections.Generic;

namespace Zenvator.BalloonLogger.LoggerFileLib
{
    // Ordered from the worst down, so that sorting puts errors first
    public enum AnalyzeMessageType
    {
        Error,
        Warning,
        Info
    }

    public class AnalyzeMessageItem : IComparable<AnalyzeMessageItem>
    {
        public AnalyzeMessageItem(string text, AnalyzeMessageType type)
        {
            Text = text;
            Type = type;
        }

        public string Text { get; private set; }

        public AnalyzeMessageType Type { get; private set; }

        public int CompareTo(AnalyzeMessageItem other)
        {
            // Text plays no part; List.Sort is not stable, so messages of equal type may change
            // their relative order.
            return Type.CompareTo(other.Type);
        }

        public override string ToString()
        {
            return Text;
        }
    }

    public class AnalyzeMessageList : List<AnalyzeMessageItem>
    {
        // Info when the list is empty
        public AnalyzeMessageType GetWorstMessageType()
        {
            AnalyzeMessageType worst = AnalyzeMessageType.Info;
            foreach (AnalyzeMessageItem item in this)
            {
                // A smaller enum value means worse, so this keeps the minimum.
                if (item.Type < worst)
                {
                    worst = item.Type;
                }
            }
            return worst;
        }
    }
}
