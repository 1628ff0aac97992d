/*
 * Declares no members of its own: a sealed, COM-visible DockingPaneTable specialised to
 * ResourceEditor.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core;

[ComVisible(true)]
public sealed class DirectoryStream : DockingPaneTable<ResourceEditor>
{
}
