/*
 * Runs the static Start method through WebActivator before the application starts; the method body
 * currently performs no work.
 */
[assembly: WebActivator.PreApplicationStartMethod(typeof(KendoUIMvcApplication1.App_Start.DontDropDbJustCreateTablesIfModelChangedStart), "Start")]

namespace KendoUIMvcApplication1.App_Start
{
    using System.Data.Entity;
    
    public static class DontDropDbJustCreateTablesIfModelChangedStart
    {
        public static void Start()
        {
        }
    }
    
}
