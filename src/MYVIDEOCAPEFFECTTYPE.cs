/*
 * Lists effect kinds as int values: NO_EFFECT is -1 and the others run from 0 to 6 in order.
 */
namespace VIDEOCAPLib
{
    public enum MYVIDEOCAPEFFECTTYPE
    {
        ///<remarks>0xFFFFFFFF</remarks>
        NO_EFFECT = -1,
        OVERLAY = 0,
        VIDEOFX = 1,
        VIDEOFRAME = 2,
        VIDEOPAINTER = 3,
        MOTIONDETECTION = 4,
        CHROMAKEY = 5,
        SCROLLINGBANNER = 6,
    }
}
