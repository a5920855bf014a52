// Stand-in for Android.App.Dialog, AlertDialog and ProgressDialog: a dialog shown is listed on its phone
// with its title, message, content and buttons until dismissed; tapping a button runs its handler.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public partial class Dialog : Java.Lang.Object, IDialogInterface
    {
        Window window;

        public Dialog(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public Window Window => window ?? (window = new Window());

        public bool IsShowing { get; private set; }

        public bool Cancelable { get; private set; } = true;

        // Stand-in's own: the view set as the dialog's content, if any.
        public View ContentView { get; private set; }

        public string Title { get; private set; }

        public void SetTitle(string title)
        {
            Title = title;
        }

        public void SetCancelable(bool flag)
        {
            Cancelable = flag;
        }

        public void SetContentView(int layoutResID)
        {
            ContentView = LayoutInflater.From(Context).Inflate(layoutResID, null);
        }

        public void Show()
        {
            IsShowing = true;
            Context.OwnerPhone.ShowDialog(this);
        }

        public void Dismiss()
        {
            if (!IsShowing)
                return;
            IsShowing = false;
            Context.OwnerPhone.DismissDialog(this);
        }

        /// <summary>
        /// Cancel only dismisses the dialog here. Android's Dialog.Cancel also sends the cancel
        /// event to any OnCancelListener before it dismisses.
        /// </summary>
        public void Cancel()
        {
            Dismiss();
        }
    }

    public partial class AlertDialog : Dialog
    {
        // The positive button, the one dialogs here have (DialogInterface.BUTTON_POSITIVE).
        const int ButtonPositive = -1;

        readonly List<(string Text, EventHandler<DialogClickEventArgs> Handler)> buttons = new List<(string, EventHandler<DialogClickEventArgs>)>();

        protected AlertDialog(Context context)
            : base(context)
        {
        }

        /// <summary>
        /// The theme is ignored here. On Android the dialog is styled with it.
        /// </summary>
        protected AlertDialog(Context context, int themeResId)
            : base(context)
        {
        }

        public string Message { get; private set; }

        // Stand-in's own: the buttons' texts.
        public IEnumerable<string> Buttons => buttons.Select(b => b.Text);

        public void SetMessage(string message)
        {
            Message = message;
        }

        public void SetButton(string text, EventHandler<DialogClickEventArgs> handler)
        {
            buttons.Clear();
            buttons.Add((text, handler));
        }

        // Stand-in's own: the member taps the button with this text; its handler runs and the dialog closes.
        public void TapButton(string text)
        {
            var b = buttons.FirstOrDefault(x => string.Equals(x.Text, text, StringComparison.OrdinalIgnoreCase));
            if (b.Text == null)
                throw new ArgumentException("No button " + text + " on the dialog");
            b.Handler?.Invoke(this, new DialogClickEventArgs(ButtonPositive));
            Dismiss();
        }

        public partial class Builder : Java.Lang.Object
        {
            readonly Context context;
            string title;
            string message;
            (string Text, EventHandler<DialogClickEventArgs> Handler)? positive;

            public Builder(Context context)
            {
                this.context = context;
            }

            public Builder SetTitle(string title)
            {
                this.title = title;
                return this;
            }

            public Builder SetMessage(string message)
            {
                this.message = message;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                positive = (text, handler);
                return this;
            }

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(context);
                dialog.SetTitle(title);
                dialog.SetMessage(message);
                if (positive != null)
                    dialog.SetButton(positive.Value.Text, positive.Value.Handler);
                return dialog;
            }
        }
    }

    public partial class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context)
            : base(context)
        {
        }

        public ProgressDialog(Context context, int theme)
            : base(context, theme)
        {
        }

        /// <summary>
        /// The indeterminate flag is ignored here. Android's ProgressDialog.Show sets it on the
        /// dialog.
        /// </summary>
        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate)
        {
            var dialog = new ProgressDialog(context);
            dialog.SetTitle(title);
            dialog.SetMessage(message);
            dialog.Show();
            return dialog;
        }
    }
}
