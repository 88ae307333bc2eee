/*
 * A generic ICommand that casts the untyped command parameter to T and passes it to a required
 * execute delegate and an optional can-execute predicate. The application dispatcher is captured
 * at construction, so InvalidateCanExecute may be called from any thread and CanExecuteChanged is
 * still raised on the dispatcher thread.
 */
namespace Milkify {
    using System;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Threading;

    public class DecoupledCommand<T> : ICommand {
        private readonly Action<T> mExecuteCallback;
        private readonly Func<T, bool> mCanExecuteCallback;
        private readonly Dispatcher mDispatcher;

        public DecoupledCommand(Action<T> executeCallback) : this(executeCallback, null)
        {
        }

        public DecoupledCommand(Action<T> executeCallback, Func<T, bool> canExecuteCallback) 
        {
            if (executeCallback == null) throw new ArgumentNullException("executeCallback");

            mExecuteCallback = executeCallback;
            mCanExecuteCallback = canExecuteCallback;
            // Application.Current must already exist when the command is constructed.
            mDispatcher = Application.Current.Dispatcher;
        }

        public void InvalidateCanExecute()
        {
            OnCanExecuteChanged(EventArgs.Empty);
        }

        private void OnCanExecuteChanged(EventArgs e)
        {
            if(CanExecuteChanged != null)
            {
                if(mDispatcher.CheckAccess())
                {
                    CanExecuteChanged(this, e);
                }
                else
                {
                    // Re-queues this same method on the dispatcher thread, where CheckAccess
                    // passes and the event is raised.
                    mDispatcher.BeginInvoke(DispatcherPriority.Normal, new Action<EventArgs>(OnCanExecuteChanged), e);
                }
            }
        }

        public bool CanExecute(object parameter)
        {
            // With no predicate, the command is always enabled.
            if (mCanExecuteCallback == null) return true;

            // Throws if the parameter cannot be cast to T.
            return mCanExecuteCallback((T)parameter);
        }

        public void Execute(object parameter)
        {
            if (mExecuteCallback != null)
                mExecuteCallback((T)parameter);
        }

        public event EventHandler CanExecuteChanged;
    }
}
