/*
 * Test hook that rewrites numeric fields of an outgoing request from key=value overrides in
 * proto.txt, and logs every field value and every change to proto.log. Forge(GameMessage) loads
 * the overrides into the static datas, opens the static log stream for appending, then walks the
 * request by reflection. The walk builds slash-separated paths such as "/a/b" or "/list/0/x", and
 * these are the keys looked up in datas. Only int, long and double values are replaced. Lists are
 * walked by index and any other object is walked property by property. The helpers write to
 * logWrite, so they only work while Forge(GameMessage) has it open.
 */
using System;
using System.Reflection;
using ProtoBuf;
using com.drarilia.xianxia.protocols.proto;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace JalviNor
{

    /// <summary>
    /// 伪造协议
    /// 测试接口，用于硬改客户端的测试协议
    /// </summary>
    public class ForgeProtobuf
    {

        /// <summary>
        /// Field path → replacement text, rebuilt from the file by each ReadData call.
        /// </summary>
        static Dictionary<string, string> datas = new Dictionary<string, string>();
        /// <summary>
        /// Opened anew for each Forge call and closed and nulled in the finally block.
        /// </summary>
        static System.IO.FileStream logWrite;
        public ForgeProtobuf()
        {
        }

        public static void Forge(GameMessage gameMessage)
        {
            try
            {
                // Server-time requests pass through untouched and leave no log entry.
                if (gameMessage.messageType == MessageType.GET_SERVER_NOW_TIME_REQUEST)
                {
                    return;
                }
                //读取配置文件中已修改的数据,返回读取结果（true:读取成功 false：读取失败）
                if (!ReadData())
                {
                    // If the override file cannot be read, the request is sent unchanged and no
                    // log is opened.
                    return;
                }
                logWrite = new FileStream(UnityEngine.Application.dataPath + "../../taltanoProtobufTest/proto.log", System.IO.FileMode.OpenOrCreate);
                // Seeking to the end makes each run append after earlier runs instead of
                // overwriting them.
                logWrite.Seek(0, System.IO.SeekOrigin.End);
                PrintUpdateLog(System.DateTime.Now.ToString() + "------------------------------------------");
                PrintUpdateLog("/ messageType =[" + gameMessage.messageType + "]");
                // The path prefix starts empty, so top-level keys look like "/fieldName". Only the
                // request is walked, not the response.
                Forge(0, string.Empty, gameMessage.request);
            }
            catch (Exception ex)
            {
                // Any exception, such as a value that fails to parse, ends the walk; fields
                // already changed before it stay changed.
                Console.Write(ex);
            }
            finally
            {
                if (logWrite != null)
                {
                    logWrite.Close();
                }
                logWrite = null;
            }
        }

        /// <summary>
        /// The indent only shapes the log layout; fullFieldName is the path of msg itself and
        /// prefixes every child key.
        /// </summary>
        static void Forge(int indent, string fullFieldName, object msg)
        {
            //伪造协议
            PropertyInfo[] arr = msg.GetType().GetProperties();
            foreach (PropertyInfo info in arr)
            {
                object val = info.GetValue(msg, null);
                // Example: a property "role" holding an int "level" yields "/role/level"; the
                // third list element's "count" yields "/items/2/count".
                string curFullFieldName = fullFieldName + "/" + info.Name;

                //先打印，后修改
                WritProtoLog(indent, val, info, curFullFieldName);

                //更新协议
                if (UpdateProto(msg, val, info, curFullFieldName)) { continue; }

                // Arrays such as byte[] are logged but never descended into or altered.
                if (val is Array) { continue; }

                //递归伪造列表对象
                if ((val.GetType().IsGenericType) && val.GetType().GetGenericTypeDefinition() == typeof(List<>))
                {
                    Type t = val.GetType();
                    int count = Convert.ToInt32(t.GetProperty("Count").GetValue(val, null));
                    for (int i = 0; i < count; i++)
                    {
                        object obj = t.GetProperty("Item").GetValue(val, new object[] { i });
                        if (obj is string) { continue; }
                        Forge(indent + 2, curFullFieldName + "/" + i, obj);
                    }
                    continue;
                }

                //递归伪造协议消息
                Forge(indent + 1, curFullFieldName, val);
            }
        }

        //读取配置文件中已修改的数据
        static bool ReadData()
        {
            // Clearing first keeps overrides from an earlier read from lingering.
            datas.Clear();

            System.IO.StreamReader sr = null;
            try
            {
                sr = new System.IO.StreamReader(UnityEngine.Application.dataPath + "../../taltanoProtobufTest/proto.txt", System.Text.Encoding.Default);
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    line = line.Trim();
                    if (line == string.Empty || line.StartsWith("#")) { continue; }

                    // The split is on every '=' and only the first two pieces are used, so "a=b=c"
                    // maps "a" to "b"; lines with no '=' are skipped.
                    string[] kv = line.Split(new char[] { '=' });
                    if (kv.Length <= 1) { continue; }
                    // Dictionary.Add throws on a repeated key, which lands in the catch, so one
                    // duplicate line makes ReadData return false and the whole request goes
                    // unchanged.
                    datas.Add(kv[0].Trim(), kv[1].Trim());
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (sr != null) { sr.Close(); }
            }
        }

        static void PrintUpdateLog(string line)
        {
            // Each log line is encoded with the system default encoding and ends in CRLF.
            byte[] arr = System.Text.Encoding.Default.GetBytes(line + "\r\n");
            logWrite.Write(arr, 0, arr.Length);
        }

        static void PrintUpdateLog(object oval, string curFullFieldName)
        {
            // oval is the value read before SetValue, so the line shows old and new side by side.
            string s = "[update] [" + curFullFieldName + "] from [" + oval + "] to [" + datas[curFullFieldName] + "]";
            PrintUpdateLog(s);
        }

        /// <summary>
        /// Returns true when val is a leaf that must not be walked, whether or not it was changed,
        /// and false when the caller should recurse. Null, MessageType and string values are leaves
        /// that are never changed.
        /// </summary>
        static bool UpdateProto(object msg, object val, PropertyInfo info, string curFullFieldName)
        {

            if (val == null) { return true; }
            if (val is MessageType) { return true; }
            if (val is string) { return true; }


            if (val is int)
            {
                if (datas.ContainsKey(curFullFieldName))
                {
                    // int.Parse throws FormatException on bad text. The outer catch in
                    // Forge(GameMessage) takes it, and the remaining fields are left as they are.
                    info.SetValue(msg, int.Parse(datas[curFullFieldName]), null);
                    PrintUpdateLog(val, curFullFieldName);
                }
                return true;
            }
            if (val is long)
            {
                if (datas.ContainsKey(curFullFieldName))
                {
                    info.SetValue(msg, long.Parse(datas[curFullFieldName]), null);
                    PrintUpdateLog(val, curFullFieldName);
                }
                return true;
            }
            if (val is double)
            {
                if (datas.ContainsKey(curFullFieldName))
                {
                    info.SetValue(msg, double.Parse(datas[curFullFieldName]), null);
                    PrintUpdateLog(val, curFullFieldName);
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Writes one line per non-null property with four spaces per indent level; for example,
        /// indent 2 gives eight leading spaces.
        /// </summary>
        static void WritProtoLog(int indent, object val, PropertyInfo info, string curFullFieldName)
        {
            if (val == null) { return; }

            string space = string.Empty;
            for (int i = 0; i < indent; i++) { space += "    "; }

            string line = space + curFullFieldName + "=[" + val + "], type=[" + val.GetType() + "]\r\n";
            byte[] arr = System.Text.Encoding.Default.GetBytes(line);
            logWrite.Write(arr, 0, arr.Length);
        }
    }
}
