/*
 * Declares two attributes: one marks a type as a voxel definition, the other gives each field's
 * bit width.
 */
using System;

namespace VoxelRendererQuery.Includes
{
    public class VoxelDefinitionAttribute : Attribute { }

    public class SizeInBitsAttribute : Attribute
    {
        public int Bits;
        public SizeInBitsAttribute(int bits) { Bits = bits; }
    }
}
