/* Stand-in for the dongle library SYUNEW3D.dll (DogCommon's DllImports): there is no dongle here,
   so every call the program makes answers "no key found" (non-zero) and fills nothing.
   Built beside each program as libSYUNEW3D.so (see the csproj target DongleStandIn). */
#define NO_KEY (-1)

int FindPort(int start, char *OutKeyPath) { return NO_KEY; }
int FindPort_2(int start, int in_data, int verf_data, char *OutKeyPath) { return NO_KEY; }
int YReadEx(unsigned char *OutData, short Address, short mylen, const char *HKey, const char *LKey, const char *KeyPath) { return NO_KEY; }
int YWriteEx(unsigned char *InData, short Address, short mylen, const char *HKey, const char *LKey, const char *KeyPath) { return NO_KEY; }
int YReadString(char *outstring, short Address, short mylen, const char *HKey, const char *LKey, const char *KeyPath) { return NO_KEY; }
int YWriteString(const char *InString, short Address, const char *HKey, const char *LKey, const char *KeyPath) { return NO_KEY; }
int sWriteEx(int in_data, int *out_data, const char *KeyPath) { return NO_KEY; }
int EncString(const char *InString, char *outstring, const char *KeyPath) { return NO_KEY; }
