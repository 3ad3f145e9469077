/*
 * Holds one row of imported figures in auto-properties, plus three non-generic IComparer classes
 * for ordering collections of these rows, for example with ArrayList.Sort.
 */
using System;

namespace ELVELIA.DataTranslationServices.DataTranslationObjects
{
    internal class DataInfosysDTO
    {
        public DateTime Date { get; set; }

        public string AdCode { get; set; }

        public decimal GRP { get; set; }

        public Int32 Insertions { get; set; }

        public String Campaign { get; set; }

        public String Market { get; set; }

        public String Target { get; set; }

        public decimal Gross { get; set; }

        public Int32 Position { get; set; }

        public String channel { get; set; }

        public String Duration { get; set; }

        public Int32 Spots_in_Break { get; set; }

        public String Model { get; set; }
        public DataInfosysDTO()
        { }

        public class DataInfosysDTOCompDate : System.Collections.IComparer
        {
            /// <summary>
            /// Orders by Date, then AdCode, then Campaign. For example, rows on the same date with
            /// AdCode A and B put A first whatever their Campaign. Both arguments must be
            /// DataInfosysDTO or the cast throws InvalidCastException.
            /// </summary>
            int System.Collections.IComparer.Compare(object obj1, object obj2)
            {
                DataInfosysDTO a = (DataInfosysDTO)obj1;
                DataInfosysDTO b = (DataInfosysDTO)obj2;
                int c = 0;
                c = a.Date.CompareTo(b.Date);
                if (c != 0)
                {
                    return c;
                }
                c = a.AdCode.CompareTo(b.AdCode);
                if (c != 0)
                {
                    return c;
                }
                c = a.Campaign.CompareTo(b.Campaign);
                return c;
            }
        }

        public class DataInfosysDTOCompCUT : System.Collections.IComparer
        {
            int System.Collections.IComparer.Compare(object obj1, object obj2)
            {
                DataInfosysDTO a = (DataInfosysDTO)obj1;
                DataInfosysDTO b = (DataInfosysDTO)obj2;
                // Compares AdCode alone, so rows with equal AdCode end up in no fixed order under
                // an unstable sort such as Array.Sort.
                return a.AdCode.CompareTo(b.AdCode);                
            }
        }

        public class DataInfosysDTOCompTape : System.Collections.IComparer
        {
            int System.Collections.IComparer.Compare(object obj1, object obj2)
            {
                DataInfosysDTO a = (DataInfosysDTO)obj1;
                DataInfosysDTO b = (DataInfosysDTO)obj2;
                // Same shape as the AdCode comparer but keyed on Campaign; a null Campaign on the
                // first argument throws NullReferenceException.
                return a.Campaign.CompareTo(b.Campaign);
            }
        }
    }
}
