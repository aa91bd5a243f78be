using System;

namespace LANNOLOR.UndoRedoManager.Interface
{
    /// <summary>
    /// Undo event arguments defining the name of the undo record.
    /// </summary>
    [Serializable]
    public class UndoEventArgs<T> : EventArgs
    {
        /// <summary>
        /// Assigned only in the constructor and exposed read-only through Data, so a handler cannot
        /// change the record name seen by later subscribers.
        /// </summary>
        private T _data;
        /// <summary>
        /// Initializes a new instance of the <see cref="UndoEventArgs{T}" /> class.
        /// </summary>
        /// <param name="data">The name of the record.</param>
        public UndoEventArgs(T data)
        {
            // Stored as given without a null check; a transaction created with the default null
            // name can pass null here, so handlers reading Data should allow for it.
            _data = data;
        }

        /// <summary>
        /// The name of the record.
        /// </summary>
        public T Data { get { return _data; } }
    }

    /// <summary>
    /// Undo Manager Interface
    /// </summary>
    public interface IUndoRedoManager
    {
        /// <summary>
        /// Prevents a default event handler from recording undo records.
        /// </summary>
        void BeginDisableUndoRecord();
        /// <summary>
        /// Allow event handlers to record undo records.
        /// </summary>
        void EndDisableUndoRecord();
        /// <summary>
        /// Occurs when a new undo record is created.
        /// </summary>
        event EventHandler<UndoEventArgs<string>> RecordCreated;
        /// <summary>
        /// Undo this instance.
        /// </summary>
        void Undo();
        /// <summary>
        /// Redo this instance.
        /// </summary>
        void Redo();
        /// <summary>
        /// Creates the transaction.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        IDisposable CreateTransaction(string name=null);
        /// <summary>
        /// Clears this instance.
        /// </summary>
        void Clear();

    }
}
