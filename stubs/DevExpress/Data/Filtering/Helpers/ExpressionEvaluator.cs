// Plain stand-in for DevExpress (criteria evaluation): written from the project's callers. It tells
// whether one object meets a criteria, by the criteria's own evaluation.
using System.ComponentModel;

namespace DevExpress.Data.Filtering.Helpers
{
    public class ExpressionEvaluator
    {
        readonly CriteriaOperator criteria;

        /// <summary>The object's names are read through TypeDescriptor, so the descriptors are not
        /// kept.</summary>
        public ExpressionEvaluator(PropertyDescriptorCollection descriptors, CriteriaOperator criteria)
        {
            this.criteria = criteria;
        }

        /// <summary>True when the object meets the criteria; a null criteria takes every object.</summary>
        public bool Fit(object theObject)
        {
            return ReferenceEquals(criteria, null) || criteria.Fit(theObject);
        }
    }
}
