// Plain stand-in for DevExpress (XAF persistent-base attributes): written from the project's callers,
// it only carries the values the attributes are given.
using System;

namespace DevExpress.Persistent.Base
{
    /// <summary>
    /// Only None is defined in this stub, while DevExpress also has Top and Bottom.
    /// </summary>
    public enum NewItemRowPosition
    {
        None
    }

    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
    public sealed class DefaultListViewOptionsAttribute : Attribute
    {
        public DefaultListViewOptionsAttribute(bool allowEdit, NewItemRowPosition newItemRowPosition)
        {
            AllowEdit = allowEdit;
            NewItemRowPosition = newItemRowPosition;
        }

        public bool AllowEdit { get; private set; }
        public NewItemRowPosition NewItemRowPosition { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class EditorAliasAttribute : Attribute
    {
        public EditorAliasAttribute(string alias) { Alias = alias; }

        public string Alias { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class ObjectValidatorIgnoreIssueAttribute : Attribute
    {
        public ObjectValidatorIgnoreIssueAttribute(params Type[] issueTypes) { IssueTypes = issueTypes; }

        public Type[] IssueTypes { get; private set; }
    }

    /// <summary>Issue type named by ObjectValidatorIgnoreIssueAttribute.</summary>
    public class ObjectValidatorLargeNonDelayedMember
    {
    }
}
