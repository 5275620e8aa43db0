namespace org.fennolor.soft
{
    class Crc16
    {
        /// <summary>
        /// Modbus CRC-16 with initial value 0xFFFF, reflected polynomial 0xA001 and no final XOR.
        /// Length must not exceed the array, and Length 0 returns 0xFFFF.
        /// </summary>
        public static uint crc16_modbus(byte[] modbusdata, uint Length)
        {
            uint i;
            uint j;//车 间 变 量
            uint crc16 = 0xFFFF;//预 置 16 位 crc 寄存器 ， 初 值 全 部 为 1

            for (i = 0; i < Length; i++)//仪 表 实 际 长 度 循 环 N 次
            {
                crc16 ^= modbusdata[i];        //把 数 据 与 16 位 CRC 寄 存 器 的 低 8 位 相 异 或
                                               //得 到 上 面 的 式 子 ：si= 寄 存 器 的 低 8
                                               //位 与 数 据 异 或,然 后 除 si 低 位 以 外 高 位 无 符 号 位 补 零 为 新 的 CRC 寄 存 器 ，si 低如 果 为 1，则 CRC 寄 存 器 与 多 项 式 A001 进 行 异 或

                for (j = 0; j < 8; j++)//先 把 CRC 寄 存 器 的 8 位 与 数 据 的 第 一 位 异 或
                {
                    if ((crc16 & 0x0001) == 0x0001)//如 果 si 为 1，则 CRC 寄 存 器 与 多 项 式 A001 进 行 异 或
                    {
                        crc16 = (uint)((crc16 >> 1) ^ 0xa001);
                    }
                    else
                    {
                        crc16 = crc16 >> 1;// 往 右 移 动 一 位 ， 前 面 空 缺 的 一 位 补 零
                    }

                }

            }

            return crc16;
        }


    }
}
