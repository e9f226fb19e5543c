/*
 * Unit for paper size values: centimeters (0) or pixels (1).
 */
namespace GalvaDor.Core
{
    public enum PaperSizeUnit
    {
        Centimeter = 0,
        Pixel,
    }
}
