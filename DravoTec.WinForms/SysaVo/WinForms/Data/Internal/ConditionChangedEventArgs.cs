namespace SysaVo.WinForms.Data.Internal {
  public sealed class ConditionChangedEventArgs {

      static ConditionChangedEventArgs args;
      public static ConditionChangedEventArgs Empty {
          get {
          // The first read of Empty creates the instance and caches it in args, so later reads
          // return that same object.
          if(args == null){
              args = new ConditionChangedEventArgs();
          }

          return args;
        }
      }
  }
}
