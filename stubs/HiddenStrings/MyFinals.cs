// Stands in for the obfuscated name table StaticClass.MyFinals (captions and resource keys under
// generated names): its text is hidden and not recovered, so every member is "".
namespace StaticClass
{
    public static class MyFinals
    {
        public const string __achfewersinatrophyshivs = "";
        public const string __allboyheethalpha = "";
        public const string __animalsreadreplayingwatc = "";
        public const string __arentpullsovershells = "";
        public const string __ascendingevenagoharsha = "";
        public const string __bunniesbartwarehouse = "";
        public const string __closedjordandisneylongitu = "";
        public const string __clownclimbslookedmarchedb = "";
        public const string __cosmicbestheys = "";
        public const string __delectablecrointukebass = "";
        public const string __dirtdesertthisshowsperh = "";
        public const string __discussedtrailedpsonormalize = "";
        public const string __drunktermitesmurky = "";
        public const string __exquisiteswallowed = "";
        public const string __faintbeautifuldified = "";
        public const string __fuelexplorershaveboughtar = "";
        public const string __goatsloungeehicko = "";
        public const string __harveywashingtonhalfinguiten = "";
        public const string __horsestimemustcream = "";
        public const string __hrsderbythexid = "";
        public const string __hugehomeshamilton = "";
        public const string __leitsoneebreakerhairdress = "";
        public const string __lightsbeatamazinggorgeousgaybabei = "";
        public const string __markspexorcisms = "";
        public const string __messdrainhandedweightttyls = "";
        public const string __mineisspyretreat鍏充績bribes = "";
        public const string __noseyarrivesastonishedeuros = "";
        public const string __notfoundhopeashtrays = "";
        public const string __okbuffetwargrimly = "";
        public const string __ordinaryfunnierityocks = "";
        public const string __pizzapalacelesspassenger = "";
        public const string __purrscrieditorpretended = "";
        public const string __quarterlyundergroundag = "";
        public const string __rawbandunnecessarylimitat = "";
        public const string __relaxskimcurrencyporters = "";
        public const string __remainingrokubotulismforke = "";
        public const string __roadsbeardmadpoops = "";
        public const string __rocksmimiresults = "";
        public const string __rustyafraidwarmupjusts = "";
        public const string __saythusinspectioncritic = "";
        public const string __scrathmoistmortarside = "";
        public const string __shelstapespasses = "";
        public const string __shewearpassengersdevelop1 = "";
        public const string __slatedwagscountlocationsstadiumss = "";
        public const string __snowsnowambiguousiliterates = "";
        public const string __stakedtmebungalowcommu = "";
        public const string __startanywheresprayi = "";
        public const string __sundialstepwowusu = "";
        public const string __suspectsukrainelanegotology = "";
        public const string __sweatremainsuganda = "";
        public const string __sweptperseveredfiltsquad = "";
        public const string __tempmouringhyenaslured = "";
        public const string __visorsparksfinglitterso = "";
        public const string __whogavequarterlyябrider = "";
        public const string __writtenskipinteger = "";
    }
}
