/// <summary>The colour themes the program's panels are drawn in (the number saved in the options is the order below).</summary>
public enum SelectedTheme
{
    Office2010Blue,
    Office2010Silver,
    Office2010Black,
    Office2010TP,
    Windows7,
    Office2007Blue,
    Office2007Silver,
    Office2007Black,
    System
}

namespace Dalratra
{
    /// <summary>The devices the program keeps settings for; the name is the device's key.</summary>
    public enum DalratraDevices
    {
        CustomerBalanceSerial
    }
}
