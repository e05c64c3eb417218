using System.Data;
namespace Evtaren.G8CLS.ValidatationLibrary
{
    // Members the Browser windows (003/004) read and set.
    public partial class GSValidatation
    {
        public static bool boolCountrylocationCondition = true;
        public static bool? boolNavigatVesselID;
        public static DataRow objDataRowLOVSelected;
    }
}
