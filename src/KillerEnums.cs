/*
 * Numbers the columns of two grids starting at 1; each MAXCOLUMNNUMBER aliases its last column, so
 * a loop from 1 up to it covers every column.
 */
namespace PriraRio
{
    public enum ColumnNumbers
    {
        PIN = 1,
        Priority       = 2,
        AppName        = 3,
        CategoryName   = 4,

        DownloadSpeed  = 5,
        UploadSpeed    = 6,

        Block          = 7,

        MAXCOLUMNNUMBER = Block
    }

    public enum CategoryColumnNumbers
    {
        Priority      = 1,
        Category      = 2,
        DownloadSpeed = 3,
        UploadSpeed   = 4,

        MAXCOLUMNNUMBER = UploadSpeed
    }
}
