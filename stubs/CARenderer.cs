// Stand-in for the renderer of the confirmation bar (CARenderer), outside code that is not part of
// this program. CAPanel only sets it as its tool strip's renderer, so it draws as the professional
// renderer does.
using System.Windows.Forms;

namespace CheckedActionNS
{
    public class CARenderer : ToolStripProfessionalRenderer
    {
    }
}
