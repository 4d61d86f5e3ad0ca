// Stand-in for Autodesk's Revit API (RevitAPI.dll), written for this project: transactions with status and a rollback journal.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public enum TransactionStatus
    {
        Uninitialized = 0,
        Started = 1,
        RolledBack = 2,
        Committed = 3
    }

    /// <summary>
    /// One open transaction per document. Changes made while it is open (parameter values, hidden elements) are journalled
    /// and undone by RollBack, or by Dispose when neither Commit nor RollBack was called.
    /// </summary>
    public class Transaction : IDisposable
    {
        private readonly Document document;
        private readonly Stack<Action> undo = new Stack<Action>();
        private TransactionStatus status = TransactionStatus.Uninitialized;

        public Transaction(Document document, string name)
        {
            this.document = document ?? throw new ArgumentNullException(nameof(document));
        }

        public TransactionStatus Start()
        {
            if (status != TransactionStatus.Uninitialized)
            {
                throw new InvalidOperationException("The transaction has already been started.");
            }

            if (document.OpenTransaction != null)
            {
                throw new InvalidOperationException("Another transaction is open in the document.");
            }

            document.OpenTransaction = this;
            status = TransactionStatus.Started;
            return status;
        }

        public TransactionStatus Commit()
        {
            CheckStarted();
            undo.Clear();
            document.OpenTransaction = null;
            status = TransactionStatus.Committed;
            return status;
        }

        public TransactionStatus RollBack()
        {
            CheckStarted();
            while (undo.Count > 0)
            {
                undo.Pop()();
            }

            document.OpenTransaction = null;
            status = TransactionStatus.RolledBack;
            return status;
        }

        public void Dispose()
        {
            if (status == TransactionStatus.Started)
            {
                RollBack();
            }
        }

        internal void Journal(Action undoAction) => undo.Push(undoAction);

        private void CheckStarted()
        {
            if (status != TransactionStatus.Started)
            {
                throw new InvalidOperationException("The transaction has not been started.");
            }
        }
    }
}
