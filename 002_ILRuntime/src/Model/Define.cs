/*
 * Holds global switches for how resources load and for the platform and runtime the code runs on.
 */
using UnityEngine;

namespace Model
{
    [ILBinding]
    public class Define
    {
        /// <summary>
        /// Any positive load type counts, so 1 and 2 both give true; the default 0 gives false.
        /// </summary>
        public static bool IsAsync
        {
            get
            {
                return LoadResType > 0;
            }
        }

        /// <summary>
        /// 资源加载方式，是从本地加载、从服务器加载、还是编辑器模式下直接加载不经过版本管理,1是本地，2是远程
        /// </summary>
        public static int LoadResType;

        public static bool UnityEditor = false;

        public static bool IsILRuntime = false;

        public static bool PlatformIOS = false;
    }
}
