/*
 * Defines the entries that filter lists hold. FilterEqual pairs a display name with a value.
 * FilterColumn pairs a field name with display text and a string flag. Each type shows its display
 * text through ToString and counts as equal to another by one key alone, so list lookups match on
 * that key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Design;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace TorneDex.Gui.FilterPanes
{
    public class FilterEqualsCollection : List<FilterEqual>
    {
        
    }

    public class FilterEqual
    {
        public string EqualsName { get; set; }
        public string EqualsValue { get; set; }

        public override string ToString()
        {
            return EqualsName;
        }

        /// <summary>
        /// Equality rests on EqualsName alone, so two entries with the same name but different
        /// EqualsValue count as equal, and Contains or IndexOf returns the first match.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The exact type check means an instance of a subclass never equals a FilterEqual,
            // even with the same name.
            if (obj == null || obj.GetType() != GetType())
            {
                return false;
            }
            if (object.ReferenceEquals(obj, this))
            {
                return true;
            }

            FilterEqual other = (FilterEqual)obj;
            return object.Equals(other.EqualsName, this.EqualsName) ;
        }

        public override int GetHashCode()
        {
            // A null name hashes to -1, which keeps the hash consistent with two null-named
            // entries being equal.
            if (EqualsName != null)
                return EqualsName.GetHashCode();
            return -1;
        }
    }

    public class FilterColumnCollection : System.Collections.ObjectModel.Collection<FilterColumn>
    {

    }

    public class FilterColumn 
    {
        public string FieldName { get; set; }
        public string Text { get; set; }
        public bool IsString { get; set; }

        public override string ToString()
        {
            return Text;
        }

        /// <summary>
        /// Only FieldName decides equality, and Text and IsString are ignored, so two columns with
        /// the same field but different captions match.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || obj.GetType() != GetType())
            {
                return false;
            }
            if (object.ReferenceEquals(obj,this))
            {
                return true;
            }

            FilterColumn other = (FilterColumn)obj;
            return object.Equals(other.FieldName, this.FieldName);
        }

        public override int GetHashCode()
        {
            if (FieldName != null)
                return FieldName.GetHashCode();
            return -1;
        }
    }
}
