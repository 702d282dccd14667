/* Sustituto de user32 de Windows, que Mono no tiene: solo las dos funciones que llama Program.
 * RegisterWindowMessage da el mismo id para el mismo nombre en cualquier proceso, en el rango
 * de los mensajes registrados de Windows (0xC000 a 0xFFFF). PostMessage no tiene un sistema de
 * ventanas en el que dejar el mensaje, así que devuelve false. */
#include <stdint.h>

int RegisterWindowMessage(const char *message)
{
    uint32_t hash = 2166136261u;
    while (*message)
        hash = (hash ^ (unsigned char)*message++) * 16777619u;
    return 0xC000 + (int)(hash % 0x4000);
}

int PostMessage(void *hwnd, int msg, void *wparam, void *lparam)
{
    return 0;
}
