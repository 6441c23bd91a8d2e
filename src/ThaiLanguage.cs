//泰文
public static class ThaiLanguage
{
    /// <summary>
    /// Mirrors the keys of the other language classes with Thai text. The fields are writable
    /// statics, and any rename must be repeated in every class.
    /// </summary>
    public static string SPACE_NOT_ENOUGH = "พื้นที่จัดเก็บไม่เพียงพอ";
    /// <summary>
    /// Like the English entry, this takes a {0} size, so string.Format with 250 ends the text in
    /// :250M.
    /// </summary>
    public static string DATA_ERROR_DOWNLOAD_OBB = "เพื่อประสบการณ์ในการเล่นที่ดีขึ้น, โปรดดาวน์โหลดไฟล์, ขนาดไฟล์:{0}M.";
    /// <summary>
    /// Two slots: string.Format with 12 and 300 gives 12M/300M after the colon.
    /// </summary>
    public static string CURRENT_OBB_PROGRESS = "ความคืบหน้าการดาวน์โหลดปัจจุบัน: {0}M/{1}M"; 
    public static string DOWNLOAD_FINISH = "ดาวน์โหลดเสร็จสิ้น";

    public static string EQUIP_TOO_LOW = "อุปกรณ์ของท่านไม่ตรงตามความต้องการขั้นต่ำสำหรับเล่นเกมนี้";
    public static string EQUIP_TOO_LOW_CONTINUES = "อุปกรณ์ของท่านไม่สามารถมอบประสบการณ์ในการเล่นได้อย่างเต็มที่ เราขอแนะนำให้เล่นด้วยอุปกรณ์ที่ทันสมัยยิ่งขึ้น ต้องการเข้าสู่เกมต่อไปหรือไม่?";
    public static string GET_NEW_VERSION = "กำลังดึงข้อมูลเวอร์ชัน";
    public static string HAVE_BIGVERSION = "โปรดดาวน์โหลดเวอร์ชันล่าสุดได้ใน Google Store หรือ App Store";
    /// <summary>
    /// Ends in a full-width comma, leaving the sentence for following text to complete.
    /// </summary>
    public static string NOT_AT_WIFI = "ขณะนี้ท่านกำลังใช้งานอินเทอร์เน็ตบนมือถืออยู่，";
    public static string NEED_DOWNLOAD_LIST_SIZE_M = "รายการอัปเดตที่ต้องดาวน์โหลด: {0}M";
    public static string NEED_DOWNLOAD_LIST_SIZE_KB = "รายการอัปเดตที่ต้องดาวน์โหลด: {0}KB";
    public static string NEED_DOWNLOAD_LIST = "ท่านต้องดาวน์โหลดรายการอัปเดต";
    /// <summary>
    /// {0} has no unit here, unlike the _M and _KB forms, so the argument supplies any unit.
    /// </summary>
    public static string NEED_DOWNLOAD_LIST_SIZE = "กำลังดาวน์โหลดรายการอัปเดต ขนาด: {0}";
    public static string FILE_DIFFRENT_COMPARE = "กำลังเปรียบเทียบไฟล์...";
    public static string NEED_UPDATE = "ต้องอัปเดต";
    public static string RESOURCE_UPDATE = "กำลังอัปเดตทรัพยากร...";
    public static string GAME_DATA_LOAD_FAILED = "การโหลดไฟล์ข้อมูลล้มเหลว โปรดเริ่มเกมใหม่อีกครั้ง";
    public static string GAME_DATA_ERROR = "ไฟล์เกมเกิดความเสียหาย โปรดติดตั้งเกมใหม่อีกครั้ง";
    public static string FILE_ERROR_DOWNLOAD_DATA = "ไฟล์ข้อมูลผิดพลาด จำเป็นต้องดาวน์โหลดชุดข้อมูล";
    /// <summary>
    /// The trailing colon has no slot after it, so a percentage must be concatenated on.
    /// </summary>
    public static string CURRECT_DOWNLOAD_PROGRESS = "ความคืบหน้าการดาวน์โหลดปัจจุบัน: {0}M/{1}M, ความคืบหน้าการดาวน์โหลด: ";
    public static string LOADING_TRYING = "กำลังโหลด";
    public static string DOWNLOADING = "กำลังดาวน์โหลด ความเร็ว:";
    /// <summary>
    /// Ends in a colon so the downloaded amount can be appended.
    /// </summary>
    public static string LOAD_RESOURCES = "การโหลดข้อมูลไม่ได้ใช้งานอินเทอร์เน็ตบนมือถือใดๆ ดาวน์โหลดทรัพยากรแล้ว:";
    public static string IS_OR_NOT_QUIE_GAME = "ออกจากเกมหรือไม่? ";
    public static string LOADING = "กำลังโหลด...";
    /// <summary>
    /// Uses a full-width colon, as in the other classes, before an appended size.
    /// </summary>
    public static string NEED_DOWNLOAD_LIST_SIZE_NULL = "รายการอัปเดตที่ต้องดาวน์โหลด：";
    public static string NO_GET_SERVER_OBB_FILE = "ไม่สามารถรับแฟ้มการปรับปรุงได้";


    public static string tip = "เคล็ด ลับ";
    public static string confirm = "ยืนยัน";
    /// <summary>
    /// Same {0}M/{1}M pair as CURRENT_OBB_PROGRESS, for unzip progress.
    /// </summary>
    public static string file_unzip = "การบีบอัดไฟล์：{0}M/{1}M";
    public static string get_version_info = "รับข้อมูลเวอร์ชัน!";
    public static string restart_app = "ไฟล์เกมอัพเดทสมบูรณ์แล้ว, กรุณาปิดแล้วเปิดเกมใหม่.";
    public static string file_data_err = "ข้อมูลเกมเกิดข้อผิดพลาด กรุณาเปิดแอปใหม่!";
    public static string url_err = "เครือข่ายเกิดข้อผิดพลาด กรุณาตรวจสอบเครือข่ายแล้วเปิดแอปใหม่!";
    public static string cancel = "ยกเลิก";
}
