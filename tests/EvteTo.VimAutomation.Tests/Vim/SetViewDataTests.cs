/*
 * Checks that SetViewData takes from an ObjectContent only the properties whose names are listed,
 * along with the sub-paths under a listed name. A listed name fills its property. info.progress is
 * applied onto the info object that was already set. A property that is not listed leaves the
 * view's property null.
 */
using EvteTo.Vim;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Vim
{
   /// <summary>
   /// Filling a view from a collector result restricted to some properties.
   /// </summary>
   public class SetViewDataTests
   {
      [Fact]
      public void OnlyListedPropertiesAndTheirSubPathsAreTaken()
      {
         var moRef = new ManagedObjectReference { Type = "Task", Value = "task-7" };
         var info = new TaskInfo { Key = "task-7", Name = "PowerOnVM_Task", State = TaskInfoState.running };
         var content = new ObjectContent
         {
            Obj = moRef,
            PropSet = new[]
            {
               new DynamicProperty { Name = "info", Val = info },
               new DynamicProperty { Name = "info.progress", Val = 40 },
               new DynamicProperty { Name = "name", Val = "not listed" },
            }
         };

         var view = new ManagedEntity(new VimClientImpl(), moRef);
         view.SetViewData(new ObjectContent { Obj = moRef, PropSet = content.PropSet }, new[] { "name" });
         Assert.Equal("not listed", view.Name);

         var task = new Task(new VimClientImpl(), moRef);
         // Because info is listed, info.progress is applied to that same TaskInfo object, which is
         // why Info is the very object passed in and its Progress is 40.
         task.SetViewData(content, new[] { "info" });
         Assert.Same(info, task.Info);
         Assert.Equal(40, task.Info.Progress);

         var other = new ManagedEntity(new VimClientImpl(), moRef);
         // parent is listed but absent from the result, and name is not listed, so Name stays
         // null.
         other.SetViewData(content, new[] { "parent" });
         Assert.Null(other.Name);
      }
   }
}
