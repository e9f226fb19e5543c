/*
 * BindingList of tasks, so bound views get change notifications; the list constructor wraps the
 * given list rather than copying it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;


namespace GalvaDor.Core
{
    public class TaskCollection : BindingList<Task>
    {
         public TaskCollection()
            : base()
        {
        }

        public TaskCollection(IList<Task> list)
            : base(list)
        {

        }

    }
}
