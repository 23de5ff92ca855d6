/* Stand-in for the native iOS plugin (IXREVIOUnity) and the ad, More Games and store services behind it.
   It prints what the device would do; the store's server is a text file of products, one a line:
   id price localised_price currency_code. Nothing is ever paid. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define SAY(...) ( printf( __VA_ARGS__ ), putchar( '\n' ), fflush( stdout ) )

typedef struct
{
	char id[128];
	float price;
	char localised_price[64];
	char currency_code[16];
} Product;

static char banner_orientation[64], banner_position[64], more_games_url[1024], catalogue_path[1024];
static Product products[256];
static int product_count;

/* Banner */
void IXREVIOUnityAdvertising_Initialise( const char *orientation, const char *position, const char *delegate_gameobject )
{
	snprintf( banner_orientation, sizeof banner_orientation, "%s", orientation );
	snprintf( banner_position, sizeof banner_position, "%s", position );
	SAY( "ads: banner set up for %s at %s, events to %s", orientation, position, delegate_gameobject );
}

void IXREVIOUnityAdvertising_PreloadBanner( void ) { SAY( "ads: preloading a banner" ); }
void IXREVIOUnityAdvertising_StopPreloadingBanners( void ) { SAY( "ads: stopped preloading banners" ); }
void IXREVIOUnityAdvertising_ShowBanner( void ) { SAY( "ads: banner shown, %s at %s", banner_orientation, banner_position ); }
void IXREVIOUnityAdvertising_HideBanner( void ) { SAY( "ads: banner hidden" ); }

/* More Games and cross promo */
void IXREVIOUnity_InitMoreGames( const char *url )
{
	snprintf( more_games_url, sizeof more_games_url, "%s", url );
}

void IXREVIOUnity_LaunchMoreGames( void ) { SAY( "extras: opening More Games at %s", more_games_url ); }
void IXREVIOUnity_StartCrossPromo( void ) { SAY( "extras: cross promo shown" ); }
void IXREVIOUnity_CloseCrossPromo( void ) { SAY( "extras: cross promo closed" ); }

/* Store */
static void load_catalogue( void )
{
	FILE *file = fopen( catalogue_path, "r" );
	product_count = 0;
	if( file == NULL )
	{
		SAY( "store: cannot read the catalogue %s", catalogue_path );
		return;
	}
	while( product_count < 256 )
	{
		Product *product = &products[product_count];
		if( fscanf( file, "%127s %f %63s %15s", product->id, &product->price, product->localised_price, product->currency_code ) != 4 )
			break;
		product_count++;
	}
	fclose( file );
}

static Product *find( const char *product_id )
{
	for( int i = 0; i < product_count; i++ )
		if( strcmp( products[i].id, product_id ) == 0 )
			return &products[i];
	return NULL;
}

void IXREVIOUnityStore_Initialise( const char *delegate_gameobject, const char *server_base_url, const char *verification_url, int sandbox )
{
	snprintf( catalogue_path, sizeof catalogue_path, "%s", server_base_url );
	SAY( "store: events to %s, verification at %s, sandbox %s", delegate_gameobject, verification_url, sandbox ? "yes" : "no" );
	load_catalogue();
}

void IXREVIOUnityStore_UpdateProductCatalogueFromServer( void ) { load_catalogue(); }
void IXREVIOUnityStore_PurchaseProduct( const char *product_id ) { SAY( "store: %s was not paid", product_id ); }
void IXREVIOUnityStore_RestorePurchases( void ) { SAY( "store: nothing to restore" ); }
int IXREVIOUnityStore_IsProductPurchased( const char *product_id ) { return 0; }

void IXREVIOUnityStore_SetStringTranslation( const char *string_id, const char *translated_string )
{
	SAY( "store: %s is shown as %s", string_id, translated_string );
}

float IXREVIOUnityStore_GetProductPrice( const char *product_id )
{
	Product *product = find( product_id );
	return product ? product->price : 0.0f;
}

char *IXREVIOUnityStore_GetProductLocalisedPrice( const char *product_id )
{
	Product *product = find( product_id );
	return strdup( product ? product->localised_price : "" );
}

char *IXREVIOUnityStore_GetCurrencyCode( const char *product_id )
{
	Product *product = find( product_id );
	return strdup( product ? product->currency_code : "" );
}
