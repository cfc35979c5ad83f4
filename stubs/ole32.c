/* Stand-in for Windows COM activation (ole32's CoCreateInstance), so that Interop.eDocPort32 runs under Mono.
   It creates the classes of the eDocPort32 COM server from that server's stand-in, eDocPort32Host.dll,
   found beside this library, through the embedding API that the mono executable exports. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <string.h>

#define CLASS_NOT_REGISTERED ((int) 0x80040154)

typedef void *(*mono_call)();

static mono_call mono(const char *name)
{
    return (mono_call) dlsym(RTLD_DEFAULT, name);
}

int CoCreateInstance(const void *clsid, void *outer, unsigned int context, const void *iid, void **unknown)
{
    Dl_info self;
    char path[4096];
    char *folder_end;
    void *assembly, *server, *create, *args[1] = { (void *) clsid };

    *unknown = NULL;
    if (!dladdr((void *) CoCreateInstance, &self))
        return CLASS_NOT_REGISTERED;
    snprintf(path, sizeof path, "%s", self.dli_fname);
    folder_end = strrchr(path, '/');
    snprintf(folder_end ? folder_end + 1 : path, sizeof path - (folder_end ? folder_end + 1 - path : 0), "eDocPort32Host.dll");
    assembly = mono("mono_domain_assembly_open")(mono("mono_domain_get")(), path);
    if (!assembly)
        return CLASS_NOT_REGISTERED;
    server = mono("mono_class_from_name")(mono("mono_assembly_get_image")(assembly), "eDocPort32Host", "Server");
    create = server ? mono("mono_class_get_method_from_name")(server, "CreateInstance", 1) : NULL;
    if (!create)
        return CLASS_NOT_REGISTERED;
    *unknown = *(void **) mono("mono_object_unbox")(mono("mono_runtime_invoke")(create, NULL, args, NULL));
    return *unknown ? 0 : CLASS_NOT_REGISTERED;
}
