/*
 * Wraps ArrayList so that adding, removing and assigning by index each raise OnOperation after the
 * base list has changed, passing the operation kind, the value and the local time.
 */
using System;
using System.Collections;

namespace Zadatak05.Model {
    public delegate void ObservableListDelegate(object sender, ListOperationEventArgs e);

    public enum OperationType {
        Add, Update, Remove
    }

    public class ObservableList : ArrayList {
        public event ObservableListDelegate OnOperation;

        public override int Add(object value) {
            var index = base.Add(value);
            OnOperation?.Invoke(this, new ListOperationEventArgs() { Operation = OperationType.Add, Value = value, Time = DateTime.Now });
            return index;
        }

        /// <summary>
        /// The event fires even when no element equals obj and the list is left unchanged.
        /// </summary>
        public override void Remove(object obj) {
            base.Remove(obj);
            OnOperation?.Invoke(this, new ListOperationEventArgs() { Operation = OperationType.Remove, Value = obj, Time = DateTime.Now });
        }

        /// <summary>
        /// Only the setter is replaced; reads go to the inherited getter.
        /// </summary>
        public override object this[int index] {
            set {
                base[index] = value;
                OnOperation?.Invoke(this, new ListOperationEventArgs() { Operation = OperationType.Update, Value = value, Time = DateTime.Now });
            }
        }
    }
}
