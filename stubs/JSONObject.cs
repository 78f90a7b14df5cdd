// Stand-in for the JSON class of the Unity Socket.IO package the bot code was written against,
// with only the members the code calls. Parsing and printing hand on to Newtonsoft.Json.
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public class JSONObject
{
    enum Type { Null, Object, Array, String, Number, Bool }

    Type type = Type.Object;
    double number;
    /// <summary>The keys of an object, in step with list.</summary>
    List<string> keys = new List<string>();

    /// <summary>The items of an array, or the values of an object.</summary>
    public List<JSONObject> list = new List<JSONObject>();
    public string str;
    public float n;
    public bool b;

    public JSONObject() { }

    public JSONObject(string json)
        : this(JToken.ReadFrom(new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None })) { }

    JSONObject(JToken token)
    {
        switch (token.Type)
        {
            case JTokenType.Object:
                foreach (JProperty property in ((JObject)token).Properties())
                {
                    keys.Add(property.Name);
                    list.Add(new JSONObject(property.Value));
                }
                break;
            case JTokenType.Array:
                type = Type.Array;
                foreach (JToken item in token)
                    list.Add(new JSONObject(item));
                break;
            case JTokenType.String:
                type = Type.String;
                str = (string)token;
                break;
            case JTokenType.Integer:
            case JTokenType.Float:
                SetNumber((double)token);
                break;
            case JTokenType.Boolean:
                type = Type.Bool;
                b = (bool)token;
                break;
            default:
                type = Type.Null;
                break;
        }
    }

    void SetNumber(double value)
    {
        type = Type.Number;
        number = value;
        n = (float)value;
    }

    public bool IsNull => type == Type.Null;
    public int Count => list.Count;
    public JSONObject this[int index] => list[index];
    public JSONObject this[string key] => GetField(key);

    public bool HasField(string key) => keys.Contains(key);

    /// <summary>The field's value, or null when the object has no such field.</summary>
    public JSONObject GetField(string key)
    {
        int index = keys.IndexOf(key);
        return index < 0 ? null : list[index];
    }

    // Each GetField(ref …) leaves the variable as it was when the field is absent or of another type.
    public void GetField(ref string value, string key)
    {
        JSONObject field = GetField(key);
        if (field != null && !field.IsNull)
            value = field.type == Type.String ? field.str : field.Print();
    }

    public void GetField(ref int value, string key)
    {
        JSONObject field = GetField(key);
        if (field != null && field.type == Type.Number) value = (int)field.number;
    }

    public void GetField(ref long value, string key)
    {
        JSONObject field = GetField(key);
        if (field != null && field.type == Type.Number) value = (long)field.number;
    }

    public void GetField(ref float value, string key)
    {
        JSONObject field = GetField(key);
        if (field != null && field.type == Type.Number) value = field.n;
    }

    public void GetField(ref bool value, string key)
    {
        JSONObject field = GetField(key);
        if (field != null && field.type == Type.Bool) value = field.b;
    }

    public void SetField(string key, int value) => SetField(key, (double)value);

    // Through decimal, so 0.1f is kept as 0.1 and not as 0.100000001490116.
    public void SetField(string key, float value) => SetField(key, (double)(decimal)value);

    void SetField(string key, double value)
    {
        JSONObject field = GetField(key);
        if (field == null)
        {
            field = new JSONObject();
            keys.Add(key);
            list.Add(field);
        }
        field.SetNumber(value);
    }

    JToken ToToken()
    {
        switch (type)
        {
            case Type.Object:
                JObject obj = new JObject();
                for (int i = 0; i < keys.Count; i++)
                    obj[keys[i]] = list[i].ToToken();
                return obj;
            case Type.Array:
                JArray array = new JArray();
                foreach (JSONObject item in list)
                    array.Add(item.ToToken());
                return array;
            case Type.String: return new JValue(str);
            case Type.Number: return number == System.Math.Floor(number) ? new JValue((long)number) : new JValue(number);
            case Type.Bool: return new JValue(b);
            default: return JValue.CreateNull();
        }
    }

    /// <summary>The value as JSON text.</summary>
    public string Print() => ToToken().ToString(Formatting.None);

    public override string ToString() => Print();
}
