using System.Windows;

namespace IndoorLocator.Util
{
    using Microsoft.Win32;

    /// <summary>
    /// Implements general dialog elements used throughout the presentation layer.
    /// </summary>
    public interface IDialogService
    {
        /// <summary>
        /// Presents the file save dialog to the user.
        /// </summary>
        /// <param name="dialog">The file save dialog.</param>
        /// <returns>Whether or not the user selected to save the file.</returns>
        bool? Show(SaveFileDialog dialog);

        /// <summary>
        /// Presents the open file dialog to the user.
        /// </summary>
        /// <param name="dialog">The dialog.</param>
        /// <returns>Whether or not the user selected to open a file.</returns>
        bool? Show(OpenFileDialog dialog);

        /// <summary>
        /// Presents a message box to the user.
        /// </summary>
        /// <param name="messageBoxText">The text for the message.</param>
        /// <returns>Which button was chosen by the user.</returns>
        MessageBoxResult ShowMessageBox(string messageBoxText);

        /// <summary>
        /// Presents a message box with a caption to the user.
        /// </summary>
        /// <param name="messageBoxText">The text for the message.</param>
        /// <param name="caption">The caption for the dialog.</param>
        /// <param name="button">The buttons that are presented to the user.</param>
        /// <returns>Which button was chosen by the user.</returns>
        MessageBoxResult ShowMessageBox(string messageBoxText, string caption, MessageBoxButton button);
    }
}
