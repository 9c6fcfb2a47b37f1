// enumerations of the blob control
namespace FVXCOMBLOBLib
{
    // constants
    public enum  ARRANGE_TYPE
    {

        UP_TO_LEFT_RIGHT = 0,
        UP_TO_RIGHT_LEFT = 1,
        DOWN_TO_LEFT_RIGHT = 2,
        DOWN_TO_RIGHT_LEFT = 3,
        LEFT_TO_UP_DOWN = 4,
        LEFT_TO_DOWN_UP = 5,
        RIGHT_TO_UP_DOWN = 6,
        RIGHT_TO_DOWN_UP = 7,
    }

    
    public enum  BLOB_VECTOR_TYPE
    {
        BLOB_VECTOR_OFF = 0,
        BLOB_VECTOR_ON = 1,
    }

    
    public enum  COLOR_TYPE
    {
        BLACK_COLOR = 0,
        WHITE_COLOR = 1,
    }
}
