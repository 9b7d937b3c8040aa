/*
 * Text records for what the header block at the start of a song file carries: one struct for the
 * song and one for its singer. Every field is a string because the block stores each field by name
 * as text. The full export turns each SongHead field into a column.
 */
namespace SKYWriteSong
{
    /// <summary>
    /// 歌曲头文件：写在.mpg文件开头的歌曲信息，全部为文本
    /// </summary>
    public struct SongHead
    {
        /// <summary>
        /// Serves as the song number; readers treat a null or empty ID as a file without a header.
        /// </summary>
        public string ID;
        public string GlodID;
        public string SingName;
        public string Singer;
        public string Language;
        public string LengThes;
        public string TYpe;
        public string DiskName;
        public string File_Loca;
        public string Area;
        public string MtvOrVcd;
        public string sex;
        public string temp;
        public string Qindex;
        public string Hothit;
        public string BiHuai;
        public string data;
        public string Anlog;
        public string Digital;
        public string CodeFormat;
        public string Programbitrate;
        public string VIDEOResolution;
        public string VIDEOFORMAT;
        public string AUDIOFORMAT;
        public string AUDIOCHANEL;
        public string AUDIOBITS;
        public string AUDIOSAMPLE;
        public string UNCPATH;
        public string belongingIp;
        /// <summary>
        /// 歌曲文件的字节数
        /// </summary>
        public string FileLeng;
    }

    /// <summary>
    /// 歌星信息，和歌曲头文件写在同一个头文件块中
    /// </summary>
    public struct Star
    {
        public string Actor;
        public string Area;
        /// <summary>
        /// 歌星类型代码，如"M"、"HF"
        /// </summary>
        public string Sex;
        public string BiHua;
        public string Hothit;
        public string Qindex;
    }
}
