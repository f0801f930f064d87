// Stand-in for Android's activities (Android.App): the task's stack of activities and their lifecycle, run on the
// main loop as Android runs it when the launcher starts the app or an activity starts another. Called members only.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Screen;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }

        public bool NoHistory { get; set; }

        public string Label { get; set; }

        public string Icon { get; set; }

        public string Theme { get; set; }

        public ConfigChanges ConfigurationChanges { get; set; }

        public LaunchMode LaunchMode { get; set; }

        public SoftInput WindowSoftInputMode { get; set; }
    }

    public class Application : ContextWrapper
    {
        public static Context Context { get; } = new Application();

        public override Context ApplicationContext => this;
    }

    public class Activity : ContextWrapper
    {
        static readonly List<Activity> task = new List<Activity>();

        // The app's assembly (the package the launcher started).
        internal static Assembly AppAssembly;

        bool started, resumed;

        // The activities of the app's task, the one on screen last.
        internal static IReadOnlyList<Activity> Task => task;

        internal static Activity Top => task.LastOrDefault(a => !a.IsFinishing);

        public virtual Intent Intent { get; set; }

        public bool IsFinishing { get; private set; }

        bool NoHistory => GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory ?? false;

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        protected virtual void OnStart() { }

        protected virtual void OnResume() { }

        protected virtual void OnPause() { }

        protected virtual void OnStop() { }

        protected virtual void OnDestroy() { }

        public virtual void OnBackPressed() => Finish();

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }

        public void StartActivity(Type type) => Start(new Intent(this, type));

        // Starts the activity the intent names once the caller's current step is done, as Android does.
        internal static void Start(Intent intent) => MainLoop.Post(() =>
        {
            var previous = Top;
            previous?.Pause();
            // Every start makes a new instance here, and ActivityAttribute.LaunchMode is not read;
            // on Android, SingleTop, SingleTask or SingleInstance can reuse an existing activity.
            var activity = (Activity)Activator.CreateInstance(intent.Component);
            activity.Intent = intent;
            task.Add(activity);
            activity.OnCreate(null);
            if (!activity.IsFinishing)
                activity.Resume();
            if (previous != null)
            {
                previous.Stop();
                if (previous.NoHistory)
                    previous.Finish();
            }
        });

        public virtual void Finish()
        {
            if (IsFinishing)
                return;
            IsFinishing = true;
            MainLoop.Post(() =>
            {
                // Here the finishing activity is stopped and destroyed before the one below
                // resumes; Android resumes that one right after the pause, stops and destroys the
                // finishing one afterwards, and calls OnRestart before OnStart, which this stub
                // lacks.
                Pause();
                Stop();
                OnDestroy();
                task.Remove(this);
                Top?.Resume();
            });
        }

        public virtual void FinishAffinity()
        {
            foreach (var activity in task.ToArray())
                activity.Finish();
        }

        // The process ends: the activities go without further calls.
        internal static void KillAll()
        {
            task.Clear();
            MainLoop.Clear();
        }

        void Resume()
        {
            if (!started)
                OnStart();
            started = true;
            if (!resumed)
                OnResume();
            resumed = true;
        }

        void Pause()
        {
            if (resumed)
                OnPause();
            resumed = false;
        }

        void Stop()
        {
            if (started)
                OnStop();
            started = false;
        }
    }

    public class AlertDialog : Java.Lang.Object
    {
        // Dialogs on screen, the last one on top.
        internal static readonly List<AlertDialog> Showing = new List<AlertDialog>();

        internal string Title, Message;
        internal string[] Items;
        internal EventHandler<DialogClickEventArgs> ItemClick;
        internal readonly List<(string Text, int Which, EventHandler<DialogClickEventArgs> Handler)> Buttons = new List<(string, int, EventHandler<DialogClickEventArgs>)>();
        internal bool Cancelable = true;
        internal Action Cancelled;

        // The choices in the order the screen numbers them: the items, then the buttons.
        internal IEnumerable<string> Choices => (Items ?? new string[0]).Concat(Buttons.Select(b => b.Text));

        internal void Choose(int index)
        {
            Showing.Remove(this);
            var items = Items?.Length ?? 0;
            if (index < items)
                ItemClick?.Invoke(this, new DialogClickEventArgs(index));
            else
                Buttons[index - items].Handler?.Invoke(this, new DialogClickEventArgs(Buttons[index - items].Which));
        }

        internal void Cancel()
        {
            if (!Cancelable)
                return;
            Showing.Remove(this);
            Cancelled?.Invoke();
        }

        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog = new AlertDialog();

            public Builder(Context context) { }

            public virtual Builder SetTitle(string title)
            {
                dialog.Title = title;
                return this;
            }

            public virtual Builder SetMessage(string message)
            {
                dialog.Message = message;
                return this;
            }

            public virtual Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.Items = items;
                dialog.ItemClick = handler;
                return this;
            }

            public virtual Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                // Each call adds a button here, so a second positive button stays beside the
                // first; Android keeps one button per kind, the last one set.
                dialog.Buttons.Add((text, -1, handler));
                return this;
            }

            public virtual Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.Buttons.Add((text, -2, handler));
                return this;
            }

            public virtual Builder SetCancelable(bool cancelable)
            {
                dialog.Cancelable = cancelable;
                return this;
            }

            public virtual AlertDialog Show()
            {
                Showing.Add(dialog);
                return dialog;
            }
        }
    }
}

namespace Android.Content
{
    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) => Which = which;

        public int Which { get; }
    }
}

namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object
    {
    }

    public enum BuildVersionCodes { O = 26, P = 28, Q = 29, R = 30, S = 31, Tiramisu = 33 }

    public static class Build
    {
        public static class VERSION
        {
            // The device runs Android 13.
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
        }

        public static string Fingerprint => TextScreen.Tablet ? "textscreen/tablet/tablet:13/TQ3A/1:user/release-keys" : "textscreen/phone/phone:13/TQ3A/1:user/release-keys";
    }

    public static class Process
    {
        public static int MyPid() => Environment.ProcessId;

        public static void KillProcess(int pid)
        {
            if (pid == MyPid())
                Android.App.Activity.KillAll();
        }
    }
}
