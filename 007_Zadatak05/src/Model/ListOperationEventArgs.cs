/*
 * Carries the kind of list change, the value involved and when it happened.
 */
using System;

namespace Zadatak05.Model {
    public class ListOperationEventArgs : EventArgs {
        public OperationType Operation { get; set; }
        public object Value { get; set; }
        public DateTime Time { get; set; }
    }
}
