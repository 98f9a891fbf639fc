/*
 * Lists four rotations as values 0 to 3, and the same four with a flip as values 4 to 7.
 */
namespace SCRIBBLELib
{
    // Numbered as System.Drawing.RotateFlipType
    public enum ROTATE_TYPE
    {
        ROTATE_NONE = 0,
        ROTATE_90 = 1,
        ROTATE_180 = 2,
        ROTATE_270 = 3,
        ROTATE_NONE_FLIP = 4,
        ROTATE_90_FLIP = 5,
        ROTATE_180_FLIP = 6,
        ROTATE_270_FLIP = 7
    }
}
