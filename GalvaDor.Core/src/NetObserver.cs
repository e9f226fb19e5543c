/*
 * Process-wide notification hub for database table changes. The one shared instance is created
 * lazily on first read of Instance, and the constructor is private. Callers subscribe to
 * OnDBChange, and DBChange forwards the table name and flag to every subscriber.
 */
namespace GalvaDor.Core
{

    public class NetObserver
    {

        public delegate void RefeshDB(string tableName, bool isUpdata);

        private static NetObserver __instance;

        public static NetObserver Instance
        {
            get
            {
                if (__instance == null)
                    __instance = new NetObserver();
                return __instance;
            }
        }
        public event RefeshDB OnDBChange;      
        
        private NetObserver() { }
        public void DBChange(string tableName, bool isUpdata)
        {
            // With no subscribers the event is null, so the call does nothing.
            if (this.OnDBChange != null)
            {
                this.OnDBChange(tableName, isUpdata);
            }
        }
    }
}
