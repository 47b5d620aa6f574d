/*
 * Implements IDataService with a DoWork method that has an empty body.
 */
namespace BusinessApplication1.Web
{
    public class DataService : IDataService
    {
        public void DoWork()
        {
        }
    }
}
