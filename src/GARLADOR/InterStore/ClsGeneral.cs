/*
 * Turns an EDIFACT interchange into an ArrayList of EdifactSegment objects, one per segment, in
 * input order. ExtractSegmentRequest strips line breaks and reads any UNA header for the
 * separators. It then passes the text to Split, which breaks it into segments, elements and
 * components and honours the release character. Each resulting segment is read through Field,
 * which returns an empty string for any missing position, so short or unknown segments never
 * throw.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace GARLADOR.InterStore
{
    /// <summary>Helpers of the inter-store transfer.</summary>
    public static class ClsGeneral
    {
        #region EDIFACT

        /// <summary>
        /// The segments of an EDIFACT interchange (segments end with ', elements are separated
        /// by +, components by :, ? releases the next character; a UNA segment may name other
        /// separators). Fields read, by segment:
        /// UIH+syntax+MessageReferenceNumber;
        /// PTT+relationship+birth date+PartyName:FirstName+gender+id+address+phone+PatientType;
        /// PVD+ProviderCoded+id+agency+specialty+PartyName:FirstName+PharmacyStoreName;
        /// DRU+code:ItemDescription:number:list:form:DrugItemDescription:DrugLongNameItemDescription:StrengthItemDescription.
        /// </summary>
        public static ArrayList ExtractSegmentRequest(string Edifact)
        {
            ArrayList segments = new ArrayList();
            // Default separators, used when the text has no UNA header; the UNA characters replace
            // them below.
            char component = ':', element = '+', release = '?', terminator = '\'';
            string text = (Edifact ?? "").Replace("\r", "").Replace("\n", "");
            // UNA is followed by six service characters. Positions 3, 4, 6 and 8 give the
            // component, element, release and terminator, and positions 5 and 7 are not read. The
            // nine-character header is then dropped so it never becomes a segment.
            if (text.StartsWith("UNA", StringComparison.Ordinal) && text.Length >= 9)
            {
                component = text[3];
                element = text[4];
                release = text[6];
                terminator = text[8];
                text = text.Substring(9);
            }
            foreach (List<List<string>> segment in Split(text, terminator, element, component, release))
            {
                EdifactSegment s = new EdifactSegment();
                s._SegmentCode = Field(segment, 0, 0);
                // Segments with any other code are still added, carrying only _SegmentCode.
                switch (s._SegmentCode)
                {
                    case "UIH":
                        s.MessageReferenceNumber = Field(segment, 2, 0);
                        break;
                    case "PTT":
                        s.PartyName = Field(segment, 3, 0);
                        s.FirstName = Field(segment, 3, 1);
                        s.PatientType = Field(segment, 8, 0);
                        break;
                    case "PVD":
                        s.ProviderCoded = Field(segment, 1, 0);
                        s.PartyName = Field(segment, 5, 0);
                        s.FirstName = Field(segment, 5, 1);
                        s.PharmacyStoreName = Field(segment, 6, 0);
                        break;
                    case "DRU":
                        // DRU fields all come from components of element 1. For example,
                        // DRU+A:B:C:D:E:F puts B in ItemDescription and F in DrugItemDescription,
                        // while the absent components 6 and 7 come back empty.
                        s.ItemDescription = Field(segment, 1, 1);
                        s.DrugItemDescription = Field(segment, 1, 5);
                        s.DrugLongNameItemDescription = Field(segment, 1, 6);
                        s.StrengthItemDescription = Field(segment, 1, 7);
                        break;
                }
                segments.Add(s);
            }
            return segments;
        }

        /// <summary>
        /// Looks up a zero-based element and component, with the segment code at element 0. Any
        /// index past the end yields an empty string rather than an exception.
        /// </summary>
        static string Field(List<List<string>> segment, int element, int component)
        {
            if (element >= segment.Count || component >= segment[element].Count)
            {
                return "";
            }
            return segment[element][component];
        }

        /// <summary>Segments as lists of elements, each a list of components.</summary>
        static List<List<List<string>>> Split(string text, char terminator, char element, char component, char release)
        {
            List<List<List<string>>> segments = new List<List<List<string>>>();
            List<List<string>> segment = new List<List<string>>();
            List<string> elementValues = new List<string>();
            System.Text.StringBuilder value = new System.Text.StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                // A release character copies the next character literally, so ?+ is text, not an
                // element break. A release as the very last character fails this test and is kept
                // as ordinary text.
                if (c == release && i + 1 < text.Length)
                {
                    value.Append(text[++i]);
                }
                else if (c == component)
                {
                    elementValues.Add(value.ToString());
                    value.Clear();
                }
                else if (c == element || c == terminator)
                {
                    // Element and terminator both close the current element, and a terminator also
                    // closes the segment. For UIH+UNOA:0+REF1' this yields
                    // [[UIH],[UNOA,0],[REF1]].
                    elementValues.Add(value.ToString());
                    value.Clear();
                    segment.Add(elementValues);
                    elementValues = new List<string>();
                    if (c == terminator)
                    {
                        segments.Add(segment);
                        segment = new List<List<string>>();
                    }
                }
                else
                {
                    value.Append(c);
                }
            }
            // Text after the last terminator is kept as a final segment. Input that ends in a
            // terminator, or empty input, adds nothing here.
            if (value.Length > 0 || elementValues.Count > 0 || segment.Count > 0)
            {
                elementValues.Add(value.ToString());
                segment.Add(elementValues);
                segments.Add(segment);
            }
            return segments;
        }

        #endregion
    }
}
