/*
 * Defines an empty window form with only the behaviour it inherits from Form.
 */
namespace tri_tri_collisions
{
	using System.Windows.Forms;

	/// <summary>
	/// Closing this form returns from Application.Run, which then clears haptics_enabled so the
	/// haptic loop stops.
	/// </summary>
	public class Form1 : Form
	{
	}
}
