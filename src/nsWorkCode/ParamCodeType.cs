/*
 * Names three parameter code kinds plus NOTHING, numbered 0 through 3.
 */
using System.Windows.Forms;

using WinUtil;
using WinControl;
using TGSControl;

namespace nsWorkCode
{
    public enum ParamCodeType
    {
        /// <summary>
        /// Being zero, WorkCode is the default value of this enum.
        /// </summary>
        WorkCode,
        LoginID,
        Password,
        NOTHING
    }
}
