using LogicBase.Core.Data;
using LogicBase.Core.Data.DataTypes;
using Alvovio.Workflow.Core;

namespace Brareza.TaskComponents
{	
}
