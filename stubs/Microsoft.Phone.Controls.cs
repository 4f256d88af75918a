// Stand-in for the phone's Microsoft.Phone.Controls namespace (Microsoft.Phone.dll), which
// GraphView.cs names in a using. Its controls are Silverlight and are not rebuilt here: the
// namespace is declared so that the non-UI code builds on this machine.
namespace Microsoft.Phone.Controls
{
}
