// Stand-in for the AqlaSerializer runtime, written from how src/ calls it; not the real library.

// src/ names these namespaces in using directives only; nothing is used from them.

namespace AqlaSerializer.Serializers
{
}

namespace AqlaSerializer.Settings
{
}

namespace AqlaSerializer.Compiler
{
}

namespace AqlaSerializer.WellKnown
{
}
