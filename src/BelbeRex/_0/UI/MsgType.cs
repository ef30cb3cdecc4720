/*
 * Message categories Info, Warn, Error, Success and Confirm, implicitly numbered 0 to 4.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelbeRex._0.UI;

public enum MsgType
{
    Info, Warn, Error, Success, Confirm
}
