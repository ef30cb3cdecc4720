/*
 * Shows modal message dialogs by building a MsgDialog of the chosen kind and parenting it to the
 * application's main window when possible. ShowConfirm is the only method that returns the user's
 * answer, read from the dialog's Result.
 */
using System.Windows;
using BelbeRex._0.UI;

namespace Migrations;

public static class MessageDialogs {
    /// <summary>
    /// Sets the owner only when a main window exists, is already loaded and is not this dialog
    /// itself. Any exception is swallowed, so the dialog still opens, just without an owner.
    /// </summary>
    private static void SetOwner(Window dialog) {
        try {
            Window? main = Application.Current?.MainWindow;
            if (main != null && !ReferenceEquals(main, dialog) && main.IsLoaded) {
                dialog.Owner = main;
            }
        } catch {
        }
    }

    private static void Show(string message, string title, MsgType type) {
        var dialog = new MsgDialog(message, title, type);
        SetOwner(dialog);
        dialog.ShowDialog();
    }

    public static void ShowInfo(string message, string title = "Information") =>
        Show(message, title, MsgType.Info);

    public static void ShowWarning(string message, string title = "Warning") =>
        Show(message, title, MsgType.Warn);

    public static void ShowError(string message, string title = "Error") =>
        Show(message, title, MsgType.Error);

    public static void ShowSuccess(string message, string title = "Success") =>
        Show(message, title, MsgType.Success);

    public static bool ShowConfirm(string message, string title = "Confirm") {
        var dialog = new MsgDialog(message, title, MsgType.Confirm);
        SetOwner(dialog);
        dialog.ShowDialog();
        // Result is read only after ShowDialog returns, which is when the user has closed the
        // dialog.
        return dialog.Result;
    }
}
