/*
 * Tests OpData entries as predicates: each method matches only entries that are selected, belong
 * to the machine group in groupID, and have one product type (feature, operation or program).
 */
using Mastercam.Database;
using Mastercam.Database.Clr;
using Mastercam.Database.Types;
using Mastercam.GeometryUtility.Primitives;
using Mastercam.GeometryUtility;
using Mastercam.IO;
using Mastercam.IO.Types;
using Mastercam.Math;
using Mastercam.opdefine;
using Mastercam.PostProcessor;
using Mastercam.Support;
using System.Windows.Forms;

namespace CNCReportPlus
{
	public partial class MainView : Form
	{
		private sealed class SelectedOpFilter
		{
			/// <summary>
			/// Set this before calling any test; left unset it is 0, so only group 0 entries match.
			/// </summary>
			public int groupID;

			internal bool IsFeature(OpData m)
			{
				// An unselected or other-group entry yields false whatever its product type.
				if (m.Selected && m.MachineGroupID == groupID)
				{
					return m.ProductType == ProductType.ProductFeature;
				}
				return false;
			}

			internal bool IsOperation(OpData m)
			{
				if (m.Selected && m.MachineGroupID == groupID)
				{
					return m.ProductType == ProductType.ProductOperation;
				}
				return false;
			}

			internal bool IsProgram(OpData m)
			{
				if (m.Selected && m.MachineGroupID == groupID)
				{
					return m.ProductType == ProductType.ProductProgram;
				}
				return false;
			}
		}
	}
}
