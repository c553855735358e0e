// Stand-in for SignLib, the outside certificate library that src/FrmKeyUsage.cs imports. No
// registry serves it, and the dialogs call none of its members, so this empty namespace is all
// that the `using SignLib;` line needs to compile.
namespace SignLib
{
}
