using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Runtime.Serialization;

using SysaVo.WinForms.Internal;
using SysaVo.WinForms.Data;

using DravoTec.WinForms.Adornments;

namespace DravoTec.WinForms {
 /// <summary>
 /// ToolboxItem for the Chart control.
 /// </summary>
 [Serializable]
 public class ChartToolboxItem : ToolboxItem {
  /// <summary>
  /// Initializes a new instance of the <see cref="ChartToolboxItem"/> class.
  /// </summary>
  public ChartToolboxItem(Type tooltype) : base(tooltype) {
  }

  /// <summary>
  /// Initializes a new instance of the <see cref="ChartToolboxItem"/> class.
  /// </summary>
  protected ChartToolboxItem(SerializationInfo info, StreamingContext context) {
   // The base parameterless constructor does nothing, so the state is restored here from the
   // serialization info.
   Deserialize(info, context);
  }

  /// <summary>
  /// Creates the <see cref="IComponent"/> objects that correspond to this <see cref="ToolboxItem"/>.
  /// </summary>
  /// <returns>
  /// an array of the newly created components.
  /// </returns>
  protected override IComponent[] CreateComponentsCore(IDesignerHost host) {
   // The four ReferenceAssembly calls make the project reference the chart's supporting assemblies
   // before the component is created.
   ITypeResolutionService rs = host.GetService(typeof(ITypeResolutionService)) as ITypeResolutionService;
   rs.ReferenceAssembly(typeof(IPersistBase).Assembly.GetName());
   rs.ReferenceAssembly(typeof(DataField).Assembly.GetName());
   rs.ReferenceAssembly(typeof(Chart).Assembly.GetName());
   rs.ReferenceAssembly(typeof(SimpleBorder).Assembly.GetName());
   // Exactly one Chart component is created, and the designer host registers it.
   return new IComponent[]{host.CreateComponent(typeof(Chart))};
  }
 }
}
