// Stand-in for the RF card reader, a device, written from the designer's calls. One reader
// holds one Mifare-style card in memory: 256 blocks of 16 bytes, block 0 read-only, and the
// reader's 32 key slots hold the card's transport key, which both key A and key B accept.
using System;

namespace RalveNia.CardDesigner.MifareLib
{
    public class MifareCard
    {
        public const int BlockSize = 16;
        private static readonly byte[] TransportKey = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };

        private byte[][] _blocks = new byte[256][];
        private byte[][] _keySlots = new byte[32][];

        public MifareCard()
        {
            for (int i = 0; i < _blocks.Length; i++) _blocks[i] = new byte[BlockSize];
            for (int i = 0; i < _keySlots.Length; i++) _keySlots[i] = (byte[])TransportKey.Clone();
        }

        public string[] GetReaderList()
        {
            return new[] { "Stand-in RF Reader 0" };
        }

        /// <summary>
        /// Writes 16 bytes (shorter data is padded with zeros) after authenticating with the key
        /// in the slot. False when the block, the slot or the key does not allow it.
        /// </summary>
        public bool WriteBlock(int block, int keyNumber, bool keyTypeA, byte[] data)
        {
            if (block == 0 || !Authenticate(block, keyNumber) || data.Length > BlockSize) return false;
            byte[] stored = new byte[BlockSize];
            Array.Copy(data, stored, data.Length);
            _blocks[block] = stored;
            return true;
        }

        /// <summary>The block's 16 bytes, or null when the key does not open it.</summary>
        public byte[] ReadBlock(int block, int keyNumber, bool keyTypeA)
        {
            return Authenticate(block, keyNumber) ? (byte[])_blocks[block].Clone() : null;
        }

        private bool Authenticate(int block, int keyNumber)
        {
            return block >= 0 && block < _blocks.Length && keyNumber >= 0 && keyNumber < _keySlots.Length
                && Convert.ToBase64String(_keySlots[keyNumber]) == Convert.ToBase64String(TransportKey);
        }
    }
}
