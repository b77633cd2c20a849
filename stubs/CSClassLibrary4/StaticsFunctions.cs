// Stands in for the outside document-posting library CSClassLibrary4 (Statics.StaticsFunctions) and the posting
// service behind it, which can't be had. Nothing leaves the machine: each document posted is kept in Documents,
// and the answer is a posting reference (longer than 11 characters), or a short refusal when the document has
// no id or no destination.
using System.Collections.Generic;

namespace CSClassLibrary4.Statics
{
    /// <summary>One document as PostDocument received it.</summary>
    public class PostedDocument
    {
        public string Base, ID, LinesBase, LinkField, Info;
        public List<string> Destinations;
    }

    public static class StaticsFunctions
    {
        /// <summary>The documents received, in order.</summary>
        public static readonly List<PostedDocument> Documents = new List<PostedDocument>();

        /// <summary>The value as the posting base reads it: surrounding spaces removed when Trim is set.</summary>
        public static string PrepareString(string Base, bool Trim, string Value)
        {
            return Trim ? (Value ?? "").Trim() : Value ?? "";
        }

        /// <summary>
        /// Posts document ID of Base (with its lines from LinesBase, linked by LinkField, when WithLines is set)
        /// carrying Info to the destinations; answers with the posting reference, or a short refusal.
        /// </summary>
        public static string PostDocument(string Base, bool WithLines, string ID, string LinesBase, string LinkField,
            string Info, List<string> Destinations)
        {
            if (string.IsNullOrEmpty(ID)) return "No document";
            if (Destinations == null || Destinations.Count == 0) return "No target";
            lock (Documents)
            {
                Documents.Add(new PostedDocument
                {
                    Base = Base, ID = ID, Info = Info, Destinations = new List<string>(Destinations),
                    LinesBase = WithLines ? LinesBase : null, LinkField = WithLines ? LinkField : null
                });
                return "Posted " + Base + " " + ID + " as #" + Documents.Count + " to " + string.Join(",", Destinations);
            }
        }
    }
}
