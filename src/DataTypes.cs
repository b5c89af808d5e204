using System.Runtime.InteropServices;

/// <summary>
/// The drag state kept in native memory: ProjectForm allocates its 20 bytes. The title bar uses
/// the first three fields.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct MoveForm
{
    public byte MouseDown;
    public int X;
    public int Y;
    public int OldX;
    public int OldY;
}

/// <summary>
/// One colour code of a character cell (the codes of CommonEvent.GetColor).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct SetColor
{
    public byte Code;

    public static implicit operator SetColor(int code)
    {
        SetColor color;
        color.Code = (byte)code;
        return color;
    }
}

/// <summary>
/// One pixel of a picture as the screen shows it, 4 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct DataRGB
{
    public byte B_Val;
    public byte G_Val;
    public byte R_Val;
    public byte A_Val;
}

/// <summary>
/// One pixel as the display takes it: 16-bit 5-6-5 colour, B_Val the low byte (low three green
/// bits, then five blue bits), G_Val the high byte (five red bits, then the high three green bits).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct DataRGB21
{
    public byte B_Val;
    public byte G_Val;
}
