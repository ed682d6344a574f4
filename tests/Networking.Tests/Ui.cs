/*
 * What the tests share: the program's private members, answers to its message boxes, its
 * registry key and the stand-ins' state folder (NETWORKING_STATE, set by stubs/start).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

/// <summary>Each test starts with the program's registry key present and empty.</summary>
public abstract class UiTest
{
    protected UiTest()
    {
        Ui.Registry();
    }
}

static class Ui
{
    const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    public const string SubKey = @"Software\Selnedor.info\Networking";

    public static T Get<T>(object owner, string field)
    {
        return (T)owner.GetType().GetField(field, Members).GetValue(owner);
    }

    public static object Call(object owner, string method, params object[] args)
    {
        try
        {
            return owner.GetType().GetMethod(method, Members).Invoke(owner, args);
        }
        catch (TargetInvocationException e)
        {
            throw e.InnerException;
        }
    }

    public static void Click(object owner, string handler)
    {
        Call(owner, handler, owner, EventArgs.Empty);
    }

    /// <summary>
    /// Runs the action; each form that opens meanwhile and that the filter picks is handed to
    /// the handler, which reads it and closes or answers it.
    /// </summary>
    public static void WhenOpen(Func<Form, bool> filter, Action<Form> handler, Action action)
    {
        var handled = new HashSet<Form>();
        Exception failure = null;
        using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
        {
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && filter(f)).ToList())
                {
                    if (!handled.Add(form)) continue;
                    try { handler(form); }
                    catch (Exception e) { failure = failure ?? e; form.Close(); }
                }
            };
            timer.Start();
            action();
        }
        if (failure != null) throw failure;
    }

    /// <summary>Runs the action, answering each message box that it opens; returns their texts.</summary>
    public static List<string> Answer(DialogResult answer, Action action)
    {
        var texts = new List<string>();
        WhenOpen(f => f.GetType().Name == "MessageBoxForm", box =>
        {
            texts.Add((string)box.GetType().GetProperty("UIAMessage", Members).GetValue(box));
            box.DialogResult = answer;
        }, action);
        return texts;
    }

    /// <summary>Sets the program's registry values, creating its key, and removes the others.</summary>
    public static void Registry(params string[] namesAndValues)
    {
        Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(SubKey, false);
        RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(SubKey);
        for (int i = 0; i < namesAndValues.Length; i += 2) key.SetValue(namesAndValues[i], namesAndValues[i + 1]);
    }

    public static string ReadRegistry(string name)
    {
        return (string)Microsoft.Win32.Registry.CurrentUser.OpenSubKey(SubKey).GetValue(name);
    }

    /// <summary>The main window, built as Program builds it.</summary>
    public static Networking.Networking Window()
    {
        return new Networking.Networking();
    }

    /// <summary>The main window with one adapter selected.</summary>
    public static Networking.Networking Window(string adapter)
    {
        Networking.Networking window = Window();
        Get<ListBox>(window, "lbAdapterInfo").SelectedItem = adapter;
        return window;
    }

    public static string State(string file)
    {
        return Path.Combine(Environment.GetEnvironmentVariable("NETWORKING_STATE"), file);
    }

    public static string ReadState(string file)
    {
        return File.Exists(State(file)) ? File.ReadAllText(State(file)) : "";
    }

    /// <summary>Waits for what a started process does.</summary>
    public static bool Eventually(Func<bool> condition)
    {
        for (int i = 0; i < 100 && !condition(); i++) Thread.Sleep(50);
        return condition();
    }
}
