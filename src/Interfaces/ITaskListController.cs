/*
 * Controller contract that adds filtering of the task list by a TaskListFilter.
 */
namespace Milkify.Interfaces {
    using Data;

    public interface ITaskListController : IController {
        void FilterList(TaskListFilter filter);
    }
}
