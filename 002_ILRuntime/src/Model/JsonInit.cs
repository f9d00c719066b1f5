/*
 * Registers LitJson conversions for 64-bit integers, floats and common Unity value types, and must
 * run before anything serializes them.
 */
using System;
using LitJson;
using UnityEngine;

namespace Model
{
    public static class JsonInit
    {
        public static void Init()
        {
            // Lets a JSON integer that is read as an int be assigned to a long field.
            JsonMapper.RegisterImporter<int, long>(value => value);
            JsonMapper.RegisterExporter<long>((obj, writer) => writer.Write(obj));
            // Floats are written as doubles, so 0.1f goes out as the double 0.10000000149011612.
            // The importer below turns such doubles back into floats with Convert.ToSingle, which
            // gives 0.1f again.
            JsonMapper.RegisterExporter<float>((obj, writer) => writer.Write(Convert.ToDouble(obj)));
            JsonMapper.RegisterImporter<double, float>(Convert.ToSingle);
            // A Vector3 with components 1, 2 and 3 becomes an object whose keys x, y and z hold
            // those three numbers. No importer is registered here for any Unity type.
            JsonMapper.RegisterExporter<Vector3>((v, w) =>
            {
                w.WriteObjectStart();
                w.WritePropertyName("x");
                w.Write(v.x);
                w.WritePropertyName("y");
                w.Write(v.y);
                w.WritePropertyName("z");
                w.Write(v.z);
                w.WriteObjectEnd();
            });
            // The integer variant writes the same keys with int values.
            JsonMapper.RegisterExporter<Vector3Int>((v, w) =>
            {
                w.WriteObjectStart();
                w.WritePropertyName("x");
                w.Write(v.x);
                w.WritePropertyName("y");
                w.Write(v.y);
                w.WritePropertyName("z");
                w.Write(v.z);
                w.WriteObjectEnd();
            });
            // The 2D vectors write only x and y.
            JsonMapper.RegisterExporter<Vector2>((v, w) =>
            {
                w.WriteObjectStart();
                w.WritePropertyName("x");
                w.Write(v.x);
                w.WritePropertyName("y");
                w.Write(v.y);
                w.WriteObjectEnd();
            });
            JsonMapper.RegisterExporter<Vector2Int>((v, w) =>
            {
                w.WriteObjectStart();
                w.WritePropertyName("x");
                w.Write(v.x);
                w.WritePropertyName("y");
                w.Write(v.y);
                w.WriteObjectEnd();
            });
            // Rects are written as a position plus width and height, not as min and max corners.
            JsonMapper.RegisterExporter<Rect>((v, w) =>
            {
                w.WriteObjectStart();
                w.WritePropertyName("x");
                w.Write(v.x);
                w.WritePropertyName("y");
                w.Write(v.y);
                w.WritePropertyName("width");
                w.Write(v.width);
                w.WritePropertyName("height");
                w.Write(v.height);
                w.WriteObjectEnd();
            });
            JsonMapper.RegisterExporter<RectInt>((v, w) =>
            {
                w.WriteObjectStart();
                w.WritePropertyName("x");
                w.Write(v.x);
                w.WritePropertyName("y");
                w.Write(v.y);
                w.WritePropertyName("width");
                w.Write(v.width);
                w.WritePropertyName("height");
                w.Write(v.height);
                w.WriteObjectEnd();
            });
            // Quaternion components are written raw in x, y, z, w order, not as Euler angles.
            JsonMapper.RegisterExporter<Quaternion>((v, w) =>
            {
                w.WriteObjectStart();
                w.WritePropertyName("x");
                w.Write(v.x);
                w.WritePropertyName("y");
                w.Write(v.y);
                w.WritePropertyName("z");
                w.Write(v.z);
                w.WritePropertyName("w");
                w.Write(v.w);
                w.WriteObjectEnd();
            });
            // Colors keep the r, g, b, a order with their float channel values, without conversion
            // to bytes or hex.
            JsonMapper.RegisterExporter<Color>((v, w) =>
            {
                w.WriteObjectStart();
                w.WritePropertyName("r");
                w.Write(v.r);
                w.WritePropertyName("g");
                w.Write(v.g);
                w.WritePropertyName("b");
                w.Write(v.b);
                w.WritePropertyName("a");
                w.Write(v.a);
                w.WriteObjectEnd();
            });
        }
    }
}
