// nsWorkCode/ParamCodeType.cs imports this namespace of the control libraries; no type of it is used.
namespace WinUtil
{
}
