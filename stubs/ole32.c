/*
 * Stand-in for Windows' ole32.dll under Mono, built into bin/libole32.so (not the real library).
 * CoCreateInstance hands the CLSID to VideoCapStandIn.Activation.Create in VideoCapStandIn.dll,
 * found beside this library and loaded through Mono's embedding API. EnumNames makes the native
 * IEnumVARIANT over a list of names that the stand-in collections return from GetEnumerator.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef struct { uint32_t data1; uint16_t data2, data3; uint8_t data4[8]; } GUID;

#define S_OK 0
#define S_FALSE 1
#define E_NOINTERFACE ((HRESULT) 0x80004002)
#define REGDB_E_CLASSNOTREG ((HRESULT) 0x80040154)

static void *mono(const char *name)
{
    return dlsym(RTLD_DEFAULT, name);
}

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **ppv)
{
    static void *method;
    if (!method) {
        Dl_info info;
        char path[4096];
        if (!dladdr((void *) CoCreateInstance, &info) || strlen(info.dli_fname) > sizeof path - 32)
            return REGDB_E_CLASSNOTREG;
        strcpy(path, info.dli_fname);
        char *slash = strrchr(path, '/');
        strcpy(slash ? slash + 1 : path, "VideoCapStandIn.dll");
        void *domain = ((void *(*)(void)) mono("mono_domain_get"))();
        void *assembly = ((void *(*)(void *, const char *)) mono("mono_domain_assembly_open"))(domain, path);
        if (!assembly)
            return REGDB_E_CLASSNOTREG;
        void *image = ((void *(*)(void *)) mono("mono_assembly_get_image"))(assembly);
        void *klass = ((void *(*)(void *, const char *, const char *)) mono("mono_class_from_name"))(image, "VideoCapStandIn", "Activation");
        method = ((void *(*)(void *, const char *, int)) mono("mono_class_get_method_from_name"))(klass, "Create", 3);
        if (!method)
            return REGDB_E_CLASSNOTREG;
    }
    void *args[] = { &clsid, &iid, &ppv };
    void *exception = NULL;
    void *result = ((void *(*)(void *, void *, void **, void **)) mono("mono_runtime_invoke"))(method, NULL, args, &exception);
    if (exception || !result)
        return REGDB_E_CLASSNOTREG;
    return *(int32_t *) ((void *(*)(void *)) mono("mono_object_unbox"))(result);
}

/* IEnumVARIANT over a copy of the names, each handed out as a VT_BSTR VARIANT. */
typedef struct Enum { const void **vtable; uint32_t refs, position, count; uint16_t **names; } Enum;

static const GUID IID_IUnknown = { 0, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static const GUID IID_IEnumVARIANT = { 0x00020404, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };

static size_t length(const uint16_t *text)
{
    size_t n = 0;
    while (text[n])
        n++;
    return n;
}

/* A BSTR as Mono frees it: malloc'd, a 4-byte byte-length prefix, the pointer past the prefix. */
static uint16_t *bstr(const uint16_t *text)
{
    uint32_t bytes = (uint32_t) length(text) * 2;
    char *block = malloc(4 + bytes + 2);
    memcpy(block, &bytes, 4);
    memcpy(block + 4, text, bytes + 2);
    return (uint16_t *) (block + 4);
}

static const void *enum_vtable[7];

static Enum *make_enum(int count, uint16_t **names, uint32_t position)
{
    Enum *e = calloc(1, sizeof *e);
    e->vtable = enum_vtable;
    e->refs = 1;
    e->count = count;
    e->position = position;
    e->names = calloc(count ? count : 1, sizeof *e->names);
    for (int i = 0; i < count; i++) {
        size_t bytes = (length(names[i]) + 1) * 2;
        e->names[i] = memcpy(malloc(bytes), names[i], bytes);
    }
    return e;
}

static uint32_t enum_add_ref(Enum *e)
{
    return ++e->refs;
}

static HRESULT enum_query_interface(Enum *e, const GUID *iid, void **ppv)
{
    if (memcmp(iid, &IID_IUnknown, sizeof *iid) && memcmp(iid, &IID_IEnumVARIANT, sizeof *iid)) {
        *ppv = NULL;
        return E_NOINTERFACE;
    }
    *ppv = e;
    enum_add_ref(e);
    return S_OK;
}

static uint32_t enum_release(Enum *e)
{
    if (--e->refs)
        return e->refs;
    for (uint32_t i = 0; i < e->count; i++)
        free(e->names[i]);
    free(e->names);
    free(e);
    return 0;
}

static HRESULT enum_next(Enum *e, uint32_t wanted, char *variants, uint32_t *fetched)
{
    uint32_t n = 0;
    for (; n < wanted && e->position < e->count; n++, e->position++) {
        char *variant = variants + n * 24;
        memset(variant, 0, 24);
        *(uint16_t *) variant = 8;
        *(uint16_t **) (variant + 8) = bstr(e->names[e->position]);
    }
    if (fetched)
        *fetched = n;
    return n == wanted ? S_OK : S_FALSE;
}

static HRESULT enum_skip(Enum *e, uint32_t n)
{
    uint32_t left = e->count - e->position;
    e->position = n > left ? e->count : e->position + n;
    return n <= left ? S_OK : S_FALSE;
}

static HRESULT enum_reset(Enum *e)
{
    e->position = 0;
    return S_OK;
}

static HRESULT enum_clone(Enum *e, Enum **copy)
{
    *copy = make_enum(e->count, e->names, e->position);
    return S_OK;
}

static const void *enum_vtable[7] = {
    enum_query_interface, enum_add_ref, enum_release, enum_next, enum_skip, enum_reset, enum_clone
};

void *EnumNames(int count, uint16_t **names)
{
    return make_enum(count, names, 0);
}
